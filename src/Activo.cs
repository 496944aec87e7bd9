using System;
using UnityEngine;

[Serializable]
public class Activo : MonoBehaviour
{
    public virtual void Start()
    {
        // Only the object whose name equals Equipo2 is moved, to the "Equipos" position; a missing
        // "Equipos" object throws.
        if (INICIO.Equipo2 == gameObject.name)
        {
            transform.position = GameObject.Find("Equipos").transform.position;
        }
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
