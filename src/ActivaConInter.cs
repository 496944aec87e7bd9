/*
 * Shows the object Obj once progress flag ID in INICIO.INTER is 1, hides it every frame until
 * then, and then removes this component so Obj stays shown.
 */
using System;
using UnityEngine;

[Serializable]
public class ActivaConInter : MonoBehaviour
{
    public int ID;

    public GameObject Obj;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // An object named "rock_well" also unlocks on flag 24, whatever its own ID.
        if (INICIO.INTER[24] == 1 && gameObject.name == "rock_well")
        {
            Obj.SetActive(true);
            Destroy(this);
        }
        else
        {
            if (INICIO.INTER[ID] != 1 && Obj != null)
            {
                Obj.SetActive(false);
            }

            if (INICIO.INTER[ID] == 1 && Obj != null)
            {
                Obj.SetActive(true);
                Destroy(this);
            }
        }
    }

    public virtual void Main()
    {
    }
}
