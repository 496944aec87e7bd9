using System;
using UnityEngine;

[Serializable]
public class ActivaINterConPass : MonoBehaviour
{
    public int ID;

    public bool Desac;

    public virtual void Start()
    {
        if (INICIO.INTER[ID] == 1)
        {
            Destroy(gameObject);
        }
    }

    public virtual void OnTriggerEnter(Collider Col)
    {
        if (INICIO.INTER[ID] == 0 && Col.tag == "Player")
        {
            INICIO.INTER[ID] = 1;
        }

        // This runs after the check above in the same call, so with Desac set a flag that check
        // just set to 1 goes back to 0.
        if (Desac && INICIO.INTER[ID] == 1 && Col.tag == "Player")
        {
            INICIO.INTER[ID] = 0;
        }
    }

    public virtual void Main()
    {
    }
}
