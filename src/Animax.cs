using System;
using UnityEngine;

[Serializable]
public class Animax : MonoBehaviour
{
    public bool INs;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The shared NoUso flag is overwritten every frame, so with several Animax active the last
        // updated wins.
        if (INs)
        {
            INICIO.NoUso = true;
        }
        else
        {
            INICIO.NoUso = false;
        }
    }

    public virtual void Main()
    {
    }
}
