/*
 * Builds each scene's objects for the stub engine and reports which referenced objects are
 * visible. Scene wraps every placing action so that, once its scripts exist, each public
 * GameObject, Transform or Text field still null on a script of an active object gets a new
 * inactive holder named after the field. Shown later walks the same fields to list the referenced
 * objects that are active and still in the scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The build list, in order, and the objects of each scene, placed as the game's scene files place
/// them: each script on an object of its own, its unset public GameObject, Transform and Text fields
/// filled with hidden objects named after the field.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Position is the build index used by Engine.Load and Application.LoadLevel(int), so loading
    /// is 0 and scene1 is 3; endscreen and sceneFre load with no objects.
    /// </summary>
    public static readonly (string name, Action build)[] buildList =
    {
        Scene("loading", () => { Place<loding>("loding"); Place<LoadingRotation>("LoadingRotation"); }),
        Scene("manuscene", () => { Place<mainmanu>("mainmanu"); Place<music>("music"); }),
        Scene("levelselction", () => Place<levelselaction>("levelselaction")),
        Scene("scene1", PlaceLevel),
        Scene("endscreen", null),
        Scene("sceneFre", null),
    };

    /// <summary>
    /// The car is handed to levelcompelet's Prado and the blocker's PradOn by hand, so the null
    /// fill in Scene leaves both fields alone and they point at the tagged object with the
    /// Rigidbody.
    /// </summary>
    static void PlaceLevel()
    {
        var car = Place<levelcompelet>("Prado");
        car.tag = "Prado1";
        car.AddComponent<Rigidbody>();
        car.GetComponent<levelcompelet>().Prado = car;
        Place<timer>("timer");
        var robot = Place<forwardMovement>("robot");
        robot.tag = "robosaheb";
        robot.transform.position = new Vector3(0, 0, 10);
        Place<forwardMovement>("walker").GetComponent<forwardMovement>().speed = 2;
        Place<CollisionDetection>("blocker").GetComponent<CollisionDetection>().PradOn = car;
        Place<rotation>("rotation");
        Place<rotation1>("rotation1");
    }

    static (string, Action) Scene(string name, Action place)
    {
        return (name, () =>
        {
            // Null for scenes with nothing to place, which then load empty.
            place?.Invoke();
            // Runs after every placement, so only fields still null are filled, and each one gets
            // its own holder.
            foreach (var script in Engine.Scripts())
                foreach (var field in Fields(script).Where(f => f.GetValue(script) == null))
                    field.SetValue(script, Hidden(field));
        });
    }

    static GameObject Place<T>(string name) where T : MonoBehaviour, new()
    {
        var holder = new GameObject(name);
        holder.AddComponent<T>();
        return holder;
    }

    static object Hidden(FieldInfo field)
    {
        // Inactive, so Engine.Scripts, FindWithTag and Shown skip it until a script activates it;
        // the disabled Animator, collider and audio source are there for scripts to toggle.
        var obj = new GameObject(field.Name) { activeSelf = false };
        obj.AddComponent<Animator>().enabled = false;
        obj.AddComponent<BoxCollider>();
        obj.AddComponent<AudioSource>();
        if (field.FieldType == typeof(Text)) return obj.AddComponent<Text>();
        return field.FieldType == typeof(Transform) ? obj.transform : obj;
    }

    static IEnumerable<FieldInfo> Fields(MonoBehaviour script)
    {
        return script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => f.FieldType == typeof(GameObject) || f.FieldType == typeof(Transform) || f.FieldType == typeof(Text));
    }

    /// <summary>The objects that the scene's scripts reference and that are shown.</summary>
    public static IEnumerable<GameObject> Shown()
    {
        // A component reference is turned into its object; inactive or destroyed objects are
        // dropped, and Distinct removes an object that several fields reference.
        return Engine.Scripts().SelectMany(s => Fields(s).Select(f => f.GetValue(s)))
            .Select(v => v as GameObject ?? (v as Component)?.gameObject)
            .Where(o => o != null && o.activeSelf && Engine.objects.Contains(o)).Distinct();
    }
}
