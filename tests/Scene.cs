using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// INICIO and the stand-in's scene are static and shared: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh INICIO and removes what it put in the scene.
public abstract class Scene : IDisposable
{
    private readonly List<GameObject> made = new List<GameObject>();

    protected Scene()
    {
        foreach (var field in typeof(INICIO).GetFields())
            field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        INICIO.INTER = new int[100];
    }

    protected GameObject Make(string name, bool active = true)
    {
        var obj = new GameObject(name);
        obj.SetActive(active);
        made.Add(obj);
        return obj;
    }

    protected T Attach<T>(string name) where T : Component, new() => Make(name).AddComponent<T>();

    protected Collider Collider(string tag = "Player")
    {
        var obj = Make(tag);
        obj.tag = tag;
        return obj.AddComponent<BoxCollider>();
    }

    // A hanging object that falls once the Player touches it.
    protected ActivaRigid Falling()
    {
        var script = Attach<ActivaRigid>("Lampara");
        script.ID = 8;
        script.Rig = script.gameObject.AddComponent<Rigidbody>();
        script.Rig.useGravity = false;
        return script;
    }

    protected Caballito Horse()
    {
        var horse = Attach<Caballito>("Caballito");
        horse.ANIX = horse.gameObject.AddComponent<Animator>();
        return horse;
    }

    protected static void Frame(float seconds = 0.5f) => Engine.Frame(seconds);

    protected static bool InScene(string name) => GameObject.Find(name) != null;

    public void Dispose()
    {
        foreach (var obj in made) UnityEngine.Object.Destroy(obj);
    }
}
