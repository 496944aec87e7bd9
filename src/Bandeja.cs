using System;
using UnityEngine;

[Serializable]
public class Bandeja : MonoBehaviour
{
    /// <summary>
    /// The indexes below set the slot order, not the names, so reordering this array in the scene
    /// changes which object stands for which item.
    /// </summary>
    public GameObject[] Objs;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Each test checks for equality, not for a value above zero, so a value of 2 on a counter
        // with only one slot, such as Trapo, hides that slot.
        if (INICIO.Trapo == 1) Objs[0].SetActive(true); else Objs[0].SetActive(false);
        if (INICIO.TuboCar == 1) Objs[1].SetActive(true); else Objs[1].SetActive(false);
        if (INICIO.Polvora == 1) Objs[2].SetActive(true); else Objs[2].SetActive(false);
        if (INICIO.Cables == 1) Objs[3].SetActive(true); else Objs[3].SetActive(false);
        if (INICIO.Llave1 == 1) Objs[4].SetActive(true); else Objs[4].SetActive(false);
        if (INICIO.Llave2 == 1) Objs[5].SetActive(true); else Objs[5].SetActive(false);
        if (INICIO.Llave3 == 1) Objs[6].SetActive(true); else Objs[6].SetActive(false);
        if (INICIO.Llave4 == 1) Objs[7].SetActive(true); else Objs[7].SetActive(false);
        if (INICIO.Medicina == 1) Objs[8].SetActive(true); else Objs[8].SetActive(false);
        if (INICIO.Linterna == 1) Objs[9].SetActive(true); else Objs[9].SetActive(false);
        if (INICIO.Pilas == 1) Objs[10].SetActive(true); else Objs[10].SetActive(false);
        if (INICIO.LinternaBateria == 1) Objs[11].SetActive(true); else Objs[11].SetActive(false);
        if (INICIO.Cubo == 1) Objs[12].SetActive(true); else Objs[12].SetActive(false);
        if (INICIO.Pica == 1) Objs[13].SetActive(true); else Objs[13].SetActive(false);
        if (INICIO.GarrafaF == 1) Objs[14].SetActive(true); else Objs[14].SetActive(false);
        if (INICIO.Papel == 1) Objs[15].SetActive(true); else Objs[15].SetActive(false);
        if (INICIO.Mascara == 1) Objs[16].SetActive(true); else Objs[16].SetActive(false);
        if (INICIO.Cuchillo == 1) Objs[17].SetActive(true); else Objs[17].SetActive(false);
        if (INICIO.Tijeras == 1) Objs[18].SetActive(true); else Objs[18].SetActive(false);
        if (INICIO.Medicina2 == 1) Objs[19].SetActive(true); else Objs[19].SetActive(false);
        if (INICIO.Palo == 1) Objs[20].SetActive(true); else Objs[20].SetActive(false);
        if (INICIO.Guantes == 1) Objs[21].SetActive(true); else Objs[21].SetActive(false);
        if (INICIO.Medicina3 == 1) Objs[23].SetActive(true); else Objs[23].SetActive(false);
        if (INICIO.Cabeza == 1) Objs[24].SetActive(true); else Objs[24].SetActive(false);
        if (INICIO.Pala == 1) Objs[25].SetActive(true); else Objs[25].SetActive(false);
        if (INICIO.Medicina4 == 1) Objs[26].SetActive(true); else Objs[26].SetActive(false);
        if (INICIO.Llave5 == 1) Objs[27].SetActive(true); else Objs[27].SetActive(false);
        if (INICIO.Sierra == 1) Objs[28].SetActive(true); else Objs[28].SetActive(false);
        if (INICIO.Cristal == 1) Objs[29].SetActive(true); else Objs[29].SetActive(false);
        if (INICIO.Barra == 1) Objs[30].SetActive(true); else Objs[30].SetActive(false);
        // Urna spans slots 31, 32 and 39 for values 1, 2 and 3. For example, Urna = 2 leaves 31
        // off, 32 on and 39 off, and Urna = 0 hides all three.
        if (INICIO.Urna == 1) Objs[31].SetActive(true); else Objs[31].SetActive(false);
        if (INICIO.Urna == 2) Objs[32].SetActive(true); else Objs[32].SetActive(false);
        if (INICIO.Tubo == 1) Objs[33].SetActive(true); else Objs[33].SetActive(false);
        if (INICIO.TuboTig == 1) Objs[34].SetActive(true); else Objs[34].SetActive(false);
        if (INICIO.Dinamita == 1) Objs[35].SetActive(true); else Objs[35].SetActive(false);
        // Tubo shows slot 33 at value 1 and slot 36 at value 2. The next line gives Cubo slot 37
        // at value 2, beside slot 12 at value 1.
        if (INICIO.Tubo == 2) Objs[36].SetActive(true); else Objs[36].SetActive(false);
        if (INICIO.Cubo == 2) Objs[37].SetActive(true); else Objs[37].SetActive(false);
        if (INICIO.Wrench == 1) Objs[38].SetActive(true); else Objs[38].SetActive(false);
        if (INICIO.Urna == 3) Objs[39].SetActive(true); else Objs[39].SetActive(false);
        if (INICIO.Lapida == 1) Objs[40].SetActive(true); else Objs[40].SetActive(false);
    }

    public virtual void Main()
    {
    }
}
