// Stand-in for the Unity engine (not the engine itself): GameObject, a named scene object that
// holds components and can be switched on and off.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        readonly Transform ownTransform;

        public GameObject(string name)
        {
            this.name = name;
            ownTransform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public string tag { get; set; } = "Untagged";

        public Transform transform { get { return ownTransform; } }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return !destroyed && activeSelf && (ownTransform.parent is null || ownTransform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (!value) Host.StopCoroutinesBelow(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.owner = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return default(T);
        }

        /// <summary>
        /// The first-created object of exactly this name that is active in the hierarchy, else null.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.objects)
            {
                if (go.name == name && go.activeInHierarchy) return go;
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            foreach (Transform child in ownTransform.children.ToArray()) child.gameObject.DestroyNow();
            foreach (Component component in components.ToArray()) component.DestroyNow();
            if (ownTransform.parent is not null) ownTransform.parent.children.Remove(ownTransform);
            base.DestroyNow();
            Host.objects.Remove(this);
        }
    }
}
