using System;
using UnityEngine;

[Serializable]
public class ActivarInter : MonoBehaviour
{
    /// <summary>
    /// This component has no behaviour; its methods are empty.
    /// </summary>
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
