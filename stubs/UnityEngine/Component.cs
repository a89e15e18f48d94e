// Stand-in for the Unity engine (not the engine itself): Component, Behaviour, MonoBehaviour and
// Transform.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }

        public Transform transform { get { return owner.transform; } }

        public override string name { get { return owner.name; } set { owner.name = value; } }

        public string tag { get { return owner.tag; } set { owner.tag = value; } }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        internal override void DestroyNow()
        {
            base.DestroyNow();
            owner.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Host.Routine> routines = new List<Host.Routine>();

        /// <summary>
        /// Runs the routine at once up to its first yield; the engine resumes it later.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Host.Routine running = new Host.Routine(routine);
            if (Host.Step(running)) routines.Add(running);
            return new Coroutine();
        }

        public void StopAllCoroutines()
        {
            routines.Clear();
        }

        internal override void DestroyNow()
        {
            routines.Clear();
            base.DestroyNow();
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform is not null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value is not null) value.children.Add(this);
            }
        }

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        /// <summary>
        /// The parent's position plus the local position (no rotation or scale).
        /// </summary>
        public Vector3 position
        {
            get { return parentTransform is null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform is null ? value : value - parentTransform.position; }
        }

        /// <summary>
        /// The direct child of that name, active or not; null when there is none.
        /// </summary>
        public Transform Find(string name)
        {
            return children.Find(child => child.name == name);
        }
    }

    public sealed class Coroutine
    {
    }
}
