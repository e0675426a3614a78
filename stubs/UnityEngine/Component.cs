// A stand-in for the Unity engine: a part attached to a GameObject.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject gameObjectValue;

        public GameObject gameObject
        {
            get { return gameObjectValue; }
        }

        public Transform transform
        {
            get { return gameObjectValue == null ? null : gameObjectValue.transform; }
        }

        public override string name
        {
            get { return gameObjectValue == null ? base.name : gameObjectValue.name; }
            set
            {
                if (gameObjectValue == null)
                {
                    base.name = value;
                }
                else
                {
                    gameObjectValue.name = value;
                }
            }
        }

        public T GetComponent<T>()
        {
            return gameObjectValue == null ? default(T) : gameObjectValue.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return gameObjectValue == null ? null : gameObjectValue.GetComponent(type);
        }
    }
}
