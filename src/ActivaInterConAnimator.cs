using System;
using UnityEngine;

[Serializable]
public class ActivaInterConAnimator : MonoBehaviour
{
    public int ID;

    public virtual void Start()
    {
        // The flag is set at load, whether or not anything touches the object.
        INICIO.INTER[ID] = 1;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
