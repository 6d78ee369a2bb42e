/*
 * Relays Unity trigger and collision messages from a sibling collider to C# event subscribers,
 * passing that collider along with the other one for triggers. Awake caches the collider for both
 * the events and SetEnabled, so SetEnabled needs Awake to have run first.
 */
using System;
using UnityEngine;

namespace Meldator
{
    public class ColliderProxy : MonoBehaviour
    {
        public event Action<Collider, Collider> onTriggerEnter;
        public event Action<Collider, Collider> onTriggerExit;
        public event Action<Collision> onCollisionEnter;

        private Collider myCollider;

        void Awake()
        {
            myCollider = GetComponent<Collider>();
        }

        public void SetEnabled(bool enabled)
        {
            myCollider.enabled = enabled;
        }

        void OnTriggerEnter(Collider other)
        {
            if (onTriggerEnter != null)
                onTriggerEnter(myCollider, other);
        }

        void OnTriggerExit(Collider other)
        {
            if (onTriggerExit != null)
                onTriggerExit(myCollider, other);
        }

        public void OnCollisionEnter(Collision collision)
        {
            if (onCollisionEnter != null)
                onCollisionEnter(collision);
        }

        public void Stop()
        {
            // Drops every subscriber at once, so later hits raise nothing.
            onTriggerEnter = null;
            onTriggerExit = null;
            onCollisionEnter = null;
        }
    }
}
