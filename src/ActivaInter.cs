using System;
using UnityEngine;

[Serializable]
public class ActivaInter : MonoBehaviour
{
    public int ID;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.INTER[ID] == 1)
        {
            Destroy(gameObject);
        }
    }

    public virtual void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player")
        {
            INICIO.INTER[ID] = 1;
            if (ID == 40)
            {
                // Trigger 40 also clears flag 38.
                INICIO.INTER[38] = 0;
            }
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
    }

    public virtual void Main()
    {
    }
}
