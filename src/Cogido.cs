using System;
using UnityEngine;

[Serializable]
public class Cogido : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Flag 41 goes from 1 to 2 in the frame it is seen, so the key is cleared only once;
        // because this runs first, the checks below already see 2.
        if (INICIO.INTER[41] == 1)
        {
            INICIO.INTER[41] = 2;
            INICIO.Llave1 = 0;
        }

        // Destroy waits until the end of the frame, so every later line still runs for this
        // object. An object whose name differs, such as one with an Instantiate "(Clone)" suffix,
        // matches none of these lines.
        if (gameObject.name == "woodplank" && INICIO.BarraHierro == 1) Destroy(gameObject);
        if (gameObject.name == "Lapida" && INICIO.Lapida == 1) Destroy(gameObject);
        // The ashes go only when Urna is 3, while the urn itself goes at any value above 0.
        if (gameObject.name == "Cenizas" && INICIO.Urna == 3) Destroy(gameObject);
        if (gameObject.name == "Urna" && INICIO.Urna > 0) Destroy(gameObject);
        if (gameObject.name == "Trapo" && INICIO.Trapo > 0) Destroy(gameObject);
        if (gameObject.name == "Polvora" && INICIO.Polvora > 0) Destroy(gameObject);
        if (gameObject.name == "Fuse" && INICIO.Fuse > 0) Destroy(gameObject);
        if (gameObject.name == "Cables" && INICIO.Cables > 0) Destroy(gameObject);
        if (gameObject.name == "Pica" && INICIO.Pica > 0) Destroy(gameObject);
        if (gameObject.name == "Papel" && INICIO.Papel > 0) Destroy(gameObject);
        if (gameObject.name == "Llave1" && INICIO.Llave1 > 0) Destroy(gameObject);
        if (gameObject.name == "Llave2" && INICIO.Llave2 > 0) Destroy(gameObject);
        if (gameObject.name == "Llave3" && INICIO.Llave3 > 0) Destroy(gameObject);
        if (gameObject.name == "Llave4" && INICIO.Llave4 > 0) Destroy(gameObject);
        if (gameObject.name == "Llave5" && INICIO.Llave5 > 0) Destroy(gameObject);
        if (gameObject.name == "Medicina" && INICIO.Medicina > 0) Destroy(gameObject);
        if (gameObject.name == "Medicina2" && INICIO.Medicina2 > 0) Destroy(gameObject);
        if (gameObject.name == "Medicina3" && INICIO.Medicina3 > 0) Destroy(gameObject);
        if (gameObject.name == "Medicina4" && INICIO.Medicina4 > 0) Destroy(gameObject);
        if (gameObject.name == "Linterna" && INICIO.Linterna > 0) Destroy(gameObject);
        if (gameObject.name == "LinternaBateria" && INICIO.LinternaBateria > 0) Destroy(gameObject);
        if (gameObject.name == "Cubo" && INICIO.Cubo > 0) Destroy(gameObject);
        if (gameObject.name == "Papel" && INICIO.Papel > 0) Destroy(gameObject);
        if (gameObject.name == "GarrafaF" && INICIO.GarrafaF > 0) Destroy(gameObject);
        if (gameObject.name == "GarrafaTrapo" && INICIO.GarrafaTrapo > 0) Destroy(gameObject);
        if (gameObject.name == "Mascara" && INICIO.Mascara > 0) Destroy(gameObject);
        if (gameObject.name == "Cuchillo" && INICIO.Cuchillo > 0) Destroy(gameObject);
        if (gameObject.name == "Guantes" && INICIO.Guantes > 0) Destroy(gameObject);
        if (gameObject.name == "Tijeras" && INICIO.Tijeras > 0) Destroy(gameObject);
        // Vela is tied to the Pilas counter, and woodplank above to BarraHierro, not to counters
        // with their own names.
        if (gameObject.name == "Vela" && INICIO.Pilas > 0) Destroy(gameObject);
        if (gameObject.name == "Dinamita" && INICIO.Dinamita > 0) Destroy(gameObject);
        if (gameObject.name == "Palo" && INICIO.Palo > 0) Destroy(gameObject);
        if (gameObject.name == "Cabeza" && INICIO.Cabeza > 0) Destroy(gameObject);
        if (gameObject.name == "Cristal" && INICIO.Cristal > 0) Destroy(gameObject);
        if (gameObject.name == "Barra" && INICIO.Barra > 0) Destroy(gameObject);
        if (gameObject.name == "Tubo" && INICIO.Tubo > 0) Destroy(gameObject);
        if (gameObject.name == "TuboCar" && INICIO.TuboCar > 0) Destroy(gameObject);
        if (gameObject.name == "Sierra" && INICIO.Sierra > 0) Destroy(gameObject);
        // The saw can be picked up only once flag 41 is set: 1, then 2 from the same frame on.
        if (gameObject.name == "Sierra" && INICIO.Sierra == 0 && INICIO.INTER[41] == 0) GetComponent<BoxCollider>().enabled = false;
        // A saw still in the scene gets its BoxCollider back as soon as flag 41 is above 0; the
        // saw object must carry a BoxCollider for these two lines.
        if (gameObject.name == "Sierra" && INICIO.Sierra == 0 && INICIO.INTER[41] > 0) GetComponent<BoxCollider>().enabled = true;
        // The two lids depend on flags 47 and 48, not on item counters.
        if (gameObject.name == "TapaCerra" && INICIO.INTER[47] == 1) Destroy(gameObject);
        if (gameObject.name == "TapaCerra2" && INICIO.INTER[48] == 1) Destroy(gameObject);
        if (gameObject.name == "Wrench" && INICIO.Wrench > 0) Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
