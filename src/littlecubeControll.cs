/*
 * Spawns an unrotated copy of the block at this object's position whenever CreateCube is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class littlecubeControll : MonoBehaviour {
    public Transform block;

	void Start () {
		
	}
	
	void Update () {
		
	}

    public  void CreateCube()
    {
        Instantiate(block, transform.position, Quaternion.identity);
    }
}
