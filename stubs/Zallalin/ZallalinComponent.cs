// Stand-in for the Zallalin SDK's ZallalinComponent.
using UnityEngine;

public class ZallalinComponent : MonoBehaviour
{
	public virtual void BuySucceeded()
	{
	}
}
