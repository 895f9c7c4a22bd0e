/*
 * Rebroadcasts each trigger entry on this object to subscribers of a static event.
 */
using System;
using UnityEngine;

public class CollisionDetector : MonoBehaviour
{
    public static Action<Collider> OnShipCollision;

    private void OnTriggerEnter(Collider col)
    {
        OnShipCollision?.Invoke(col);
    }
}
