using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Bomba : MonoBehaviour
{
    public GameObject Muro;

    public GameObject Din;

    public GameObject Mech;

    public GameObject Objetivo;

    private Quaternion rot;

    public Bomba()
    {
        rot = Quaternion.identity;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.Bomba == 4)
        {
            Muro.SetActive(false);
            Din.SetActive(false);
            Destroy(gameObject);
        }

        if (INICIO.Bomba == 1)
        {
            Din.SetActive(true);
            GetComponent<BoxCollider>().enabled = false;
        }

        if (INICIO.Bomba == 2)
        {
            Mech.SetActive(true);
            // The coroutine sets Bomba to 3 before its first wait, so the next frame does not
            // start it again.
            StartCoroutine(espr());
        }
    }

    public virtual IEnumerator espr()
    {
        INICIO.Bomba = 3;
        yield return new WaitForSeconds(1f);
        // The spawned Objetivo becomes a child of this object, at this object's position with
        // identity rotation.
        var instancia = Instantiate(Objetivo, transform.position, rot);
        instancia.transform.parent = transform;
        INICIO.GeneCand2 = false;
        Muro.SetActive(false);
        Din.SetActive(false);
        yield return new WaitForSeconds(3f);
        // Four seconds after the sequence starts, this lets the next Update remove the object.
        INICIO.Bomba = 4;
    }

    public virtual void Main()
    {
    }
}
