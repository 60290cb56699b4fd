/*
 * Spawns, recycles and respawns one pooled object, printing the pool count, active flag and x
 * position after recycling and after respawning, and whether the respawn reused the first object.
 */
using UnityEngine;

ObjectPool pool = new GameObject().AddComponent<ObjectPool>();
// Called by hand because the stub's AddComponent never runs Awake.
pool.Awake();
pool.Prefab = new GameObject();
GameObject first = pool.Instanciate(new Vector3(1, 2, 3), Quaternion.identity);
first.AddComponent<Test>();
pool.Recycle(first);
System.Console.WriteLine(pool.Count + " pooled, active " + first.active + ", x " + first.transform.position.x);
GameObject second = pool.Instanciate(new Vector3(4, 5, 6), Quaternion.identity);
System.Console.WriteLine(pool.Count + " pooled, active " + second.active + ", x " + second.transform.position.x + ", same " + (first == second));
