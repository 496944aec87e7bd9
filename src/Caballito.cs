using System;
using UnityEngine;

[Serializable]
public class Caballito : MonoBehaviour
{
    public Animator ANIX;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // A set flag replays the animation state on load, so the horse stays triggered.
        if (INICIO.INTER[45] == 1)
        {
            ANIX.SetInteger("Caballo", 1);
        }
    }

    public virtual void OnTriggerStay(Collider other)
    {
        // Only the first Player contact sets the flag; later contacts skip this branch.
        if (other.tag == "Player" && INICIO.INTER[45] == 0)
        {
            ANIX.SetInteger("Caballo", 1);
            INICIO.INTER[45] = 1;
        }
    }

    public virtual void Main()
    {
    }
}
