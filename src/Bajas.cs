using System;
using UnityEngine;

[Serializable]
public class Bajas : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerStay(Collider other)
    {
        // Any collider, not only the Player, sets BAJA, and nothing here clears it.
        INICIO.BAJA = true;
    }

    public virtual void Main()
    {
    }
}
