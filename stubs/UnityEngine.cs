// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		/// <summary>
		/// This is all zeros here, while Unity's identity is (0,0,0,1).
		/// </summary>
		public static Quaternion identity;
	}

	public enum SendMessageOptions
	{
		DontRequireReceiver
	}

	public class Transform
	{
		public Transform parent;
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Object
	{
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Unity clones the original with its components, but this stub makes an empty
			// GameObject that copies only the active flag.
			GameObject copy = new GameObject();
			copy.active = ((GameObject)original).active;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform();
		public bool active = true;
		private List<MonoBehaviour> components = new List<MonoBehaviour>();

		public void SetActiveRecursively(bool state)
		{
			active = state;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			foreach(MonoBehaviour component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if(method != null)
				{
					method.Invoke(component, null);
				}
			}
		}
	}
}

namespace UnityEngine.UI
{
}
