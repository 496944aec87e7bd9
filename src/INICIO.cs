/*
 * The game's state lives in static fields, so there is one copy for the whole process, read and
 * written directly by every script and test. The tests' base class resets each field by reflection
 * before every test, and the tests run one at a time so they never share it.
 */
using System;

/// <summary>
/// The game's shared state: the flags by number, the inventory values and the bomb's stage.
/// </summary>
[Serializable]
public class INICIO
{
    /// <summary>
    /// Flags are indexed 0 to 99. The tests treat 0 as unset and 1 as set. Flag 41 also reaches 2
    /// once Llave1 has been taken.
    /// </summary>
    public static int[] INTER = new int[100];

    /// <summary>
    /// This names the object that Activo moves to the "Equipos" object. An Activo on an object with
    /// any other name stays where it is.
    /// </summary>
    public static string Equipo2;

    public static bool NoUso;

    public static bool BAJA;

    public static bool GeneCand2;

    /// <summary>
    /// These are the bomb's stages. 1 is placed, 2 is lit, and 3 is burning (the bomb moves itself
    /// from 2 to 3). 4 is exploded, and the frame after that removes the bomb.
    /// </summary>
    public static int Bomba;

    public static int Trapo;
    public static int TuboCar;
    public static int Polvora;
    public static int Cables;
    public static int Llave1;
    public static int Llave2;
    public static int Llave3;
    public static int Llave4;
    public static int Llave5;
    public static int Medicina;
    public static int Medicina2;
    public static int Medicina3;
    public static int Medicina4;
    public static int Linterna;
    public static int Pilas;
    public static int LinternaBateria;
    public static int Cubo;
    public static int Pica;
    public static int GarrafaF;
    public static int Papel;
    public static int Mascara;
    public static int Cuchillo;
    public static int Tijeras;
    public static int Palo;
    public static int Guantes;
    public static int Cabeza;
    public static int Pala;
    public static int Sierra;
    public static int Cristal;
    public static int Barra;
    public static int Urna;
    public static int Tubo;
    public static int TuboTig;
    public static int Dinamita;
    public static int Wrench;
    public static int Lapida;
    public static int BarraHierro;
    public static int Fuse;
    public static int GarrafaTrapo;
}
