/*
 * Reuses instances of one prefab: Instanciate takes a queued object, or clones Prefab when the
 * queue is empty, and Recycle deactivates an object, parks it under this pool and queues it. Awake
 * must have created the queue first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ObjectPool : MonoBehaviour
{
	private GameObject prefab;
	public GameObject Prefab {
		get { return prefab; }
		set { prefab = value; }
	}
	
	public int Count {
		get { return pool.Count; }
	}
	
	private Queue<GameObject> pool;
	
	public void Awake()
	{
		pool = new Queue<GameObject>();
	}
	
	public GameObject Instanciate(Vector3 position, Quaternion rotation)
	{
		GameObject go;
		if(pool.Count < 1)
		{
			go = Instantiate(prefab, position, rotation) as GameObject;
		}
		else
		{
			go = pool.Dequeue();
			go.transform.parent = null;
			go.transform.position = position;
			go.transform.rotation = rotation;
			go.SetActiveRecursively(true);
			// Lets a reused object rerun its setup; objects without Start raise no error.
			go.SendMessage("Start", SendMessageOptions.DontRequireReceiver);
		}
		
		return go;
	}
	
	public void Recycle(GameObject obj)
	{
		obj.active = false;
		obj.transform.position = new Vector3(9999, 9999, 9999);
		obj.transform.parent = gameObject.transform;
		pool.Enqueue(obj);
		
	}
}
