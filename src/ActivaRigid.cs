using System;
using UnityEngine;

[Serializable]
public class ActivaRigid : MonoBehaviour
{
    public int ID;

    public Rigidbody Rig;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Gravity is also restored whenever the flag is already set, such as on a reload.
        if (INICIO.INTER[ID] == 1)
        {
            Rig.useGravity = true;
        }
    }

    public virtual void OnTriggerStay(Collider other)
    {
        // Any Player contact turns on gravity and records it, so it never switches back off here.
        if (other.tag == "Player")
        {
            Rig.useGravity = true;
            INICIO.INTER[ID] = 1;
        }
    }

    public virtual void Main()
    {
    }
}
