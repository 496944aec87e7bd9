/*
 * Each script is tested on its own. The test attaches it to a fresh object, sets its fields, runs
 * frames with Frame and delivers trigger contacts with SendMessage. It then asserts on INICIO's
 * values, on objects' activeSelf, or on whether InScene still finds a name. Frames add half a
 * second by default, and the Bomba test's timings are counted in those steps.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of the scripts, played as a scene is.
public class JobsTests : Scene
{
    [Fact]
    public void ActivaConInter_ShowsObjAtFlagOneAndRemovesItself()
    {
        var script = Attach<ActivaConInter>("puerta");
        script.ID = 5;
        script.Obj = Make("PuertaAbierta");
        // The first frame runs Start and then Update while flag 5 is still 0, so Obj has to stay
        // hidden.
        Frame();
        Assert.False(script.Obj.activeSelf);
        INICIO.INTER[5] = 1;
        Frame();
        Assert.True(script.Obj.activeSelf);
        // Only the script is gone: the object and its Obj stay.
        Assert.Null(script.GetComponent<ActivaConInter>());
    }

    [Fact]
    public void ActivaINterConPass_PlayerEnteringRaisesFlag()
    {
        var script = Attach<ActivaINterConPass>("Paso");
        script.ID = 6;
        Frame();
        // The frame before this runs Start. The contact itself takes effect during SendMessage,
        // with no further frame.
        script.gameObject.SendMessage("OnTriggerEnter", Collider());
        Assert.Equal(1, INICIO.INTER[6]);
    }

    [Fact]
    public void ActivaInter_PlayerStayingSetsFlagAndTriggerGoes()
    {
        var script = Attach<ActivaInter>("Zona");
        script.ID = 9;
        Frame();
        script.gameObject.SendMessage("OnTriggerStay", Collider());
        Assert.Equal(1, INICIO.INTER[9]);
        // The flag is set by the contact, but the trigger object is only gone after the next
        // frame.
        Frame();
        Assert.False(InScene("Zona"));
    }

    [Fact]
    public void ActivaInterConAnimator_SetsFlagAtLoad()
    {
        Attach<ActivaInterConAnimator>("Cuadro").ID = 7;
        Frame();
        Assert.Equal(1, INICIO.INTER[7]);
    }

    [Fact]
    public void ActivaObjeto_ShowsObjAtLoad()
    {
        var script = Attach<ActivaObjeto>("Luz");
        // Lampara starts inactive, so only the script's Start or Update can have shown it.
        script.Obj = Make("Lampara", active: false);
        Frame();
        Assert.True(script.Obj.activeSelf);
    }

    [Fact]
    public void ActivaRigid_PlayerContactTurnsGravityOnAndRecordsFlag()
    {
        var script = Falling();
        Frame();
        Assert.False(script.Rig.useGravity);
        script.gameObject.SendMessage("OnTriggerStay", Collider());
        Assert.True(script.Rig.useGravity);
        Assert.Equal(1, INICIO.INTER[8]);
    }

    [Fact]
    public void Activo_MovesTheTeamObjectToEquipos()
    {
        Make("Equipos").transform.position = new Vector3(3, 1, 2);
        INICIO.Equipo2 = "Equipo";
        var team = Attach<Activo>("Equipo");
        var other = Attach<Activo>("Otro");
        Frame();
        // The target's y is 1, so the check covers all three axes.
        Assert.Equal((3f, 1f, 2f), (team.transform.position.x, team.transform.position.y, team.transform.position.z));
        // "Otro" does not match Equipo2, so it stays at the origin.
        Assert.Equal(0f, other.transform.position.x);
    }

    [Fact]
    public void Animax_NoUsoFollowsINsEveryFrame()
    {
        var script = Attach<Animax>("Animacion");
        script.INs = true;
        Frame();
        Assert.True(INICIO.NoUso);
        script.INs = false;
        Frame();
        Assert.False(INICIO.NoUso);
    }

    [Fact]
    public void Bajas_AnyColliderSetsBaja()
    {
        // A collider tagged "Untagged" still sets BAJA, and no frame is needed.
        Attach<Bajas>("Agua").gameObject.SendMessage("OnTriggerStay", Collider("Untagged"));
        Assert.True(INICIO.BAJA);
    }

    [Fact]
    public void Bandeja_SlotShowsWhileValueIsExactlyOne()
    {
        var tray = Attach<Bandeja>("Bandeja");
        // There are 41 slots, indices 0 to 40. Slot 0 follows Trapo: shown at 1, hidden again at
        // 2.
        tray.Objs = Enumerable.Range(0, 41).Select(i => Make("Slot" + i, active: false)).ToArray();
        INICIO.Trapo = 1;
        Frame();
        Assert.True(tray.Objs[0].activeSelf);
        INICIO.Trapo = 2;
        Frame();
        Assert.False(tray.Objs[0].activeSelf);
    }

    [Fact]
    public void Bomba_GoesThroughItsStagesInTime()
    {
        var bomb = Attach<Bomba>("Bomba");
        var collider = bomb.gameObject.AddComponent<BoxCollider>();
        bomb.Muro = Make("Muro");
        bomb.Din = Make("Dinamita", active: false);
        bomb.Mech = Make("Mecha", active: false);
        bomb.Objetivo = Make("Diana");
        INICIO.GeneCand2 = true;
        INICIO.Bomba = 1;
        Frame();
        Assert.True(bomb.Din.activeSelf);
        Assert.False(collider.enabled);
        INICIO.Bomba = 2;
        Frame();
        Assert.True(bomb.Mech.activeSelf);
        // Stage 2 turns into 3 within the same frame that shows the fuse.
        Assert.Equal(3, INICIO.Bomba);
        Frame();
        // At 0.5 s after lighting there is no clone yet. At 1.0 s the clone exists, and the wall,
        // the dynamite and GeneCand2 are off.
        Assert.False(InScene("Diana(Clone)"));
        Frame();
        Assert.True(InScene("Diana(Clone)"));
        Assert.False(bomb.Muro.activeSelf || bomb.Din.activeSelf || INICIO.GeneCand2);
        // At 3.5 s after lighting the stage is still 3. At 4.0 s it is 4, and one more frame
        // removes the bomb and its clone.
        Frame(2.5f);
        Assert.Equal(3, INICIO.Bomba);
        Frame();
        Assert.Equal(4, INICIO.Bomba);
        Frame();
        Assert.False(InScene("Bomba") || InScene("Diana(Clone)"));
    }

    [Fact]
    public void Caballito_FirstPlayerContactSetsCaballo()
    {
        var horse = Horse();
        Frame();
        horse.gameObject.SendMessage("OnTriggerStay", Collider());
        Assert.Equal(1, horse.ANIX.GetInteger("Caballo"));
        Assert.Equal(1, INICIO.INTER[45]);
    }

    [Fact]
    public void Cogido_CollectibleGoesOnceTaken()
    {
        Attach<Cogido>("Trapo");
        Frame();
        Assert.True(InScene("Trapo"));
        // Trapo at 2 counts as taken. The next frame removes the object.
        INICIO.Trapo = 2;
        Frame();
        Assert.False(InScene("Trapo"));
    }
}
