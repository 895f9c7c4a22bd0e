/*
 * Every physics step a collider stays in this trigger, this object's position and that collider
 * are published as a gravity centre.
 */
using System;
using UnityEngine;

public class GravityDetector : MonoBehaviour
{
    public static Action<Vector3,Collider> OnEnteringGravity;

    private void OnTriggerStay(Collider col)
    {
        OnEnteringGravity?.Invoke(transform.position,col);
    }
}
