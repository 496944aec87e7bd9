using System;
using UnityEngine;

[Serializable]
public class Blibok : MonoBehaviour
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

    public virtual void OnTriggerStay(Collider other)
    {
    }

    public virtual void Main()
    {
    }
}
