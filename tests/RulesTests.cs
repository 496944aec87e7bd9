/*
 * These tests cover the cases the job tests skip. They check flags that differ from a script's ID,
 * flags set before load that the first frame acts on, and colliders without the Player tag. They
 * also check which value or flag removes each collectible, and which tray slot each staged item
 * shows.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The rules and branches that the jobs rest on.
public class RulesTests : Scene
{
    [Fact]
    public void RockWell_IsShownByFlag24()
    {
        var script = Attach<ActivaConInter>("rock_well");
        script.ID = 30;
        script.Obj = Make("Roca", active: false);
        // ID 30 is left unset. Flag 24 alone shows Roca and removes the script.
        INICIO.INTER[24] = 1;
        Frame();
        Assert.True(script.Obj.activeSelf);
        Assert.Null(script.GetComponent<ActivaConInter>());
    }

    [Fact]
    public void PassTrigger_DesacResetsAndSetFlagRemovesAtLoad()
    {
        var desac = Attach<ActivaINterConPass>("Paso");
        desac.ID = 6;
        // With Desac, entering resets flag 6 to 0 and keeps Paso. "Pasado", whose flag 7 is
        // already 1, is removed at load.
        desac.Desac = true;
        INICIO.INTER[7] = 1;
        Attach<ActivaINterConPass>("Pasado").ID = 7;
        Frame();
        desac.gameObject.SendMessage("OnTriggerEnter", Collider());
        Assert.Equal(0, INICIO.INTER[6]);
        Assert.True(InScene("Paso"));
        Assert.False(InScene("Pasado"));
    }

    [Fact]
    public void Trigger40_ClearsFlag38()
    {
        var script = Attach<ActivaInter>("Zona40");
        script.ID = 40;
        INICIO.INTER[38] = 1;
        // No frame is run, so the contact alone sets flag 40 and clears flag 38.
        script.gameObject.SendMessage("OnTriggerStay", Collider());
        Assert.Equal((1, 0), (INICIO.INTER[40], INICIO.INTER[38]));
    }

    [Fact]
    public void OtherColliders_LeaveTheFlagsAlone()
    {
        var pass = Attach<ActivaINterConPass>("Paso");
        pass.ID = 6;
        var zone = Attach<ActivaInter>("Zona");
        zone.ID = 9;
        var falls = Falling();
        var horse = Horse();
        // An "Untagged" collider must leave all 100 flags at 0 and gravity off.
        var other = Collider("Untagged");
        pass.gameObject.SendMessage("OnTriggerEnter", other);
        foreach (var script in new MonoBehaviour[] { zone, falls, horse }) script.gameObject.SendMessage("OnTriggerStay", other);
        Assert.True(INICIO.INTER.All(flag => flag == 0));
        Assert.False(falls.Rig.useGravity);
    }

    [Fact]
    public void SetFlags_ReplayGravityAndCaballo()
    {
        var falls = Falling();
        var horse = Horse();
        // Both flags are set before the first frame, so that frame brings back gravity and Caballo
        // without any contact.
        INICIO.INTER[8] = 1;
        INICIO.INTER[45] = 1;
        Frame();
        Assert.True(falls.Rig.useGravity);
        Assert.Equal(1, horse.ANIX.GetInteger("Caballo"));
    }

    [Fact]
    public void Flag41_TakesLlave1Once()
    {
        // Flag 41 at 1 with Llave1 at 1 ends as flag 2 and Llave1 0. With the flag at 2, a new
        // Llave1 is left alone.
        Attach<Cogido>("Trapo");
        Attach<Cogido>("Papel");
        INICIO.INTER[41] = 1;
        INICIO.Llave1 = 1;
        Frame();
        Assert.Equal((2, 0), (INICIO.INTER[41], INICIO.Llave1));
        INICIO.Llave1 = 1;
        Frame();
        Assert.Equal(1, INICIO.Llave1);
    }

    [Fact]
    public void Saw_ColliderIsOffWhileFlag41IsZeroAndOnOnceItIsSet()
    {
        // This saw gets its Cogido after its collider, so the collider is what GetComponent finds.
        var saw = Make("Sierra").AddComponent<BoxCollider>();
        saw.gameObject.AddComponent<Cogido>();
        Frame();
        Assert.False(saw.enabled);
        INICIO.INTER[41] = 1;
        Frame();
        Assert.True(saw.enabled);
    }

    [Fact]
    public void Collectibles_GoAtTheirOwnValuesAndFlags()
    {
        var cases = new (string name, Action taken)[]
        {
            ("Lapida", () => INICIO.Lapida = 1),
            ("Cenizas", () => INICIO.Urna = 3),
            ("woodplank", () => INICIO.BarraHierro = 1),
            ("Vela", () => INICIO.Pilas = 1),
            ("TapaCerra", () => INICIO.INTER[47] = 1),
            ("TapaCerra2", () => INICIO.INTER[48] = 1),
        };
        foreach (var (name, _) in cases) Attach<Cogido>(name);
        // 2 is not Lapida's or Urna's removing value (1 and 3), so every collectible stays.
        INICIO.Lapida = 2;
        INICIO.Urna = 2;
        Frame();
        Assert.True(cases.All(c => InScene(c.name)));
        foreach (var (name, taken) in cases)
        {
            // Values are never reset between cases, so the collectibles of earlier cases are
            // already gone.
            taken();
            Frame();
            Assert.False(InScene(name), name);
        }
    }

    [Fact]
    public void Tray_StagedItemsEachHaveTheirOwnSlot()
    {
        var tray = Attach<Bandeja>("Bandeja");
        tray.Objs = Enumerable.Range(0, 41).Select(i => Make("Slot" + i, active: false)).ToArray();
        var cases = new (Action set, int slot)[]
        {
            (() => INICIO.Urna = 1, 31), (() => INICIO.Urna = 2, 32), (() => INICIO.Urna = 3, 39),
            (() => INICIO.Tubo = 1, 33), (() => INICIO.Tubo = 2, 36),
            (() => INICIO.Cubo = 1, 12), (() => INICIO.Cubo = 2, 37),
        };
        foreach (var (set, slot) in cases)
        {
            // All three values are cleared first, so each case shows exactly its one slot. For
            // example, Cubo at 2 shows slot 37 alone.
            INICIO.Urna = INICIO.Tubo = INICIO.Cubo = 0;
            set();
            Frame();
            Assert.Equal(new[] { slot }, Enumerable.Range(0, 41).Where(i => tray.Objs[i].activeSelf));
        }
    }
}
