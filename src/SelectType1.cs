/*
 * Defines a MonoBehaviour with no fields or methods, so it adds no behaviour to the object it is
 * on.
 */
using UnityEngine;

public class SelectType1 : MonoBehaviour
{
}
