/*
 * Gets in and out of a vehicle from the keyboard. V starts a one-second fade naming DoRide and C
 * one naming DoUnRide. Each method toggles the car's VehicleController and broadcasts RideCar or
 * UnRideCar with this trigger in the parameters. The trigger callbacks only record whether some
 * collider is inside.
 */
using UnityEngine;
using System.Collections;
using DarkTonic.MasterAudio;

public class GoUpTriger : MonoBehaviour
{
	public GameObject car;
	public bool havePeople;
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.V))
		{
			FadeEffect.DoFade(1f, gameObject, "DoRide");
			MasterAudio.PlaySound("Ride");
		}
		if (Input.GetKeyDown(KeyCode.C))
		{
			FadeEffect.DoFade(1f, gameObject, "DoUnRide");
			MasterAudio.PlaySound("Ride");
		}
	}

	void DoUnRide()
	{
		Hashtable paramss = new Hashtable();
		paramss.Add("RideCar", this);

		// Control is disabled before the broadcast, so listeners already see the car unusable.
		car.GetComponent<VehicleController>().isCanUse = false;
		NotificationCenter.DefaultCenter.PostNotification(this, "UnRideCar",paramss);
	}

	void DoRide()
	{
		car.GetComponent<VehicleController>().isCanUse = true;
		Hashtable paramss = new Hashtable();
		paramss.Add("RideCar", this);

		NotificationCenter.DefaultCenter.PostNotification(this, "RideCar", paramss);
	}

	void OnTriggerEnter(Collider other)
	{
		havePeople = true;
	}
	void OnTriggerExit(Collider other)
	{
		havePeople = false;
	}
}
