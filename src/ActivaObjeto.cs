using System;
using UnityEngine;

[Serializable]
public class ActivaObjeto : MonoBehaviour
{
    public GameObject Obj;

    public virtual void Start()
    {
        // Obj is enabled unconditionally at start; a null Obj throws here.
        Obj.SetActive(true);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
