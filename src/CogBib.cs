using System;
using UnityEngine;

[Serializable]
public class CogBib : MonoBehaviour
{
    /// <summary>
    /// This component has no behaviour; the field is not read here.
    /// </summary>
    public GameObject a;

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
