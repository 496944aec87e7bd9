// The engine's part: loads every script of src/ into a small scene as a level would, plays frames,
// delivers the Player's trigger contacts (the physics' part), sets the values the rest of the game
// sets, and prints what the scripts did.
using System;
using System.Linq;
using UnityEngine;

// The Player's collider is what Touch hands to every trigger. The scripts react to its "Player"
// tag, as the tests show.
var player = new GameObject("Player") { tag = "Player" };
var playerCollider = player.AddComponent<BoxCollider>();

// Objects start hidden so that a script showing them turns activeSelf true. Found reports a hidden
// object as "removed" too, because Find skips inactive objects.
GameObject Hidden(string name)
{
    var obj = new GameObject(name);
    obj.SetActive(false);
    return obj;
}

// The object's name matters. Found looks objects up by it, and in the tests each Cogido reacts to
// its own INICIO value chosen by name.
T Attach<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

// This plays the physics' role. SendMessage calls the method at once on every MonoBehaviour of
// each trigger's object, outside any frame.
void Touch(string method, params MonoBehaviour[] triggers)
{
    foreach (var trigger in triggers) trigger.gameObject.SendMessage(method, playerCollider);
}

// Each call is one frame: Time.time grows by seconds (half a second by default), new scripts get
// Start, all live scripts get Update, and due coroutines resume.
void Play(string step, float seconds = 0.5f)
{
    Engine.Frame(seconds);
    Console.WriteLine($"-- {step} (Time.time {Time.time})");
}

void Say(string what, object value) => Console.WriteLine($"   {what}: {value}");

string Found(string name) => GameObject.Find(name) != null ? "in the scene" : "removed";

// Going by the tests, this object shows Obj once flag 5 is 1 and then removes its script.
var door = Attach<ActivaConInter>("puerta");
door.ID = 5;
door.Obj = Hidden("PuertaAbierta");
// Its ID is 30, yet the tests show flag 24 is what shows Roca.
var well = Attach<ActivaConInter>("rock_well");
well.ID = 30;
well.Obj = Hidden("Roca");
var pass = Attach<ActivaINterConPass>("Paso");
pass.ID = 6;
var trigger = Attach<ActivaInter>("Zona40");
trigger.ID = 40;
// Flag 38 is set beforehand so that trigger 40 clearing it can be seen.
INICIO.INTER[38] = 1;
Attach<ActivaInterConAnimator>("Cuadro").ID = 7;
var shows = Attach<ActivaObjeto>("Luz");
shows.Obj = Hidden("Lampara");
var falls = Attach<ActivaRigid>("Lampara colgante");
falls.ID = 8;
// Gravity starts off, so the Player's contact turning it on shows.
falls.Rig = falls.gameObject.AddComponent<Rigidbody>();
falls.Rig.useGravity = false;
// Equipos sits at (3, 0, 2). Equipo2 names the object that Activo moves there.
new GameObject("Equipos").transform.position = new Vector3(3, 0, 2);
INICIO.Equipo2 = "Equipo";
var team = Attach<Activo>("Equipo");
Attach<Animax>("Animacion").INs = true;
var deaths = Attach<Bajas>("Agua");
var tray = Attach<Bandeja>("Bandeja");
// The 41 slots are indices 0 to 40. The tests show Trapo at 1 showing slot 0, Tubo at 2 showing
// slot 36 and Urna at 3 showing slot 39.
tray.Objs = Enumerable.Range(0, 41).Select(i => Hidden("Slot" + i)).ToArray();
var bomb = Attach<Bomba>("Bomba");
bomb.gameObject.AddComponent<BoxCollider>();
bomb.Muro = new GameObject("Muro");
bomb.Din = Hidden("Dinamita puesta");
bomb.Mech = Hidden("Mecha");
bomb.Objetivo = new GameObject("Diana");
// GeneCand2 is set so that the explosion clearing it shows.
INICIO.GeneCand2 = true;
var horse = Attach<Caballito>("Caballito");
horse.ANIX = horse.gameObject.AddComponent<Animator>();
foreach (var item in new[] { "Trapo", "Lapida", "Cenizas", "Llave1", "TapaCerra" }) Attach<Cogido>(item);
// The saw's collider is kept so the load frame can show it off while flag 41 is 0.
var saw = Attach<Cogido>("Sierra").gameObject.AddComponent<BoxCollider>();
Attach<ActivarInter>("ActivarInter");
Attach<Blibok>("Blibok");
Attach<CogBib>("CogBib").a = player;

// In the first frame every script gets Start and then Update, and Time.time becomes 0.5.
Play("load");
Say("PuertaAbierta shown (flag 5 is 0)", door.Obj.activeSelf);
Say("flag 7, set at load", INICIO.INTER[7]);
Say("Lampara shown at load", shows.Obj.activeSelf);
Say("Equipo moved to Equipos", $"({team.transform.position.x}, {team.transform.position.y}, {team.transform.position.z})");
Say("NoUso", INICIO.NoUso);
Say("saw collider on (flag 41 is 0)", saw.enabled);

// The pass trigger reacts on entering. The others react while the Player stays.
Touch("OnTriggerEnter", pass);
Touch("OnTriggerStay", trigger, falls, horse, deaths);
Play("the Player walks through the triggers");
Say("flag 6 (pass)", INICIO.INTER[6]);
Say("flag 40, and 38 cleared", $"{INICIO.INTER[40]}, {INICIO.INTER[38]}");
Say("Zona40", Found("Zona40"));
Say("gravity, flag 8", $"{falls.Rig.useGravity}, {INICIO.INTER[8]}");
Say("Caballo, flag 45", $"{horse.ANIX.GetInteger("Caballo")}, {INICIO.INTER[45]}");
Say("BAJA", INICIO.BAJA);

INICIO.INTER[5] = 1;
INICIO.INTER[24] = 1;
Play("flags 5 and 24 set");
Say("PuertaAbierta shown, ActivaConInter removed", $"{door.Obj.activeSelf}, {door.GetComponent<ActivaConInter>() == null}");
Say("Roca shown by flag 24", well.Obj.activeSelf);

INICIO.Trapo = 1;
INICIO.Llave1 = 1;
// Urna at 3 both removes Cenizas and selects tray slot 39.
INICIO.Urna = 3;
INICIO.Tubo = 2;
Play("Trapo, Llave1, the ashes and the tube picked up");
Say("tray slots shown", string.Join(",", Enumerable.Range(0, 41).Where(i => tray.Objs[i].activeSelf)));
Say("Trapo, Cenizas, Llave1", $"{Found("Trapo")}, {Found("Cenizas")}, {Found("Llave1")}");

// With Llave1 at 1, flag 41 goes to 2 and Llave1 to 0. Flag 47 takes TapaCerra.
INICIO.INTER[41] = 1;
INICIO.INTER[47] = 1;
Play("flags 41 and 47 set");
Say("flag 41, Llave1", $"{INICIO.INTER[41]}, {INICIO.Llave1}");
Say("saw collider on", saw.enabled);
Say("TapaCerra", Found("TapaCerra"));

// Stage 1 shows the dynamite and turns the bomb's own collider off.
INICIO.Bomba = 1;
Play("the bomb is placed");
Say("dynamite shown, bomb collider on", $"{bomb.Din.activeSelf}, {bomb.GetComponent<BoxCollider>().enabled}");
INICIO.Bomba = 2;
Play("the bomb is lit");
Say("fuse shown, stage", $"{bomb.Mech.activeSelf}, {INICIO.Bomba}");
// Going by the test's timings, the clone shows after the first one-second frame and stage 4 comes
// on the fourth, so the loop ends before its fifth.
for (var frame = 0; frame < 5 && INICIO.Bomba != 4; frame++)
{
    Play("the fuse burns", 1f);
    Say("stage, Diana(Clone), Muro shown, GeneCand2", $"{INICIO.Bomba}, {Found("Diana(Clone)")}, {bomb.Muro.activeSelf}, {INICIO.GeneCand2}");
}
// The frame after stage 4 removes Bomba and Diana(Clone).
Play("stage 4");
Say("Bomba, Diana(Clone)", $"{Found("Bomba")}, {Found("Diana(Clone)")}");
