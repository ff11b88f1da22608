// Stand-in for the Unity engine, which cannot run here: the objects of a scene and their components,
// with only the members that the scripts (and, for AddComponent, the host) call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject from = (GameObject)original;
            GameObject copy = new GameObject(from.name + "(Clone)") { tag = from.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component component in from.components)
            {
                copy.components.Add(component.Copy(copy));
            }
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.Active<T>().FirstOrDefault();
        }

        /// <summary>
        /// Takes the object out of the loaded scene.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Removes the object at once and calls no OnDestroy, unlike Unity, which calls
            // OnDestroy and destroys only after the current update loop; a component passed here
            // throws on the cast.
            Engine.objects.Remove((GameObject)obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            Engine.kept.Add(target);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag { get; set; }
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Joins the loaded scene; one made before the first load belongs to no scene, as a prefab.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects?.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            // The transform is not in components, so GetComponent<Transform>() gives null here,
            // unlike Unity, which returns it.
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        internal Component Copy(GameObject to)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = to;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Engine.routines.Add((this, routine));
            }
        }
    }
}
