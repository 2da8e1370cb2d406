using UnityEngine;

public class rain3 : MonoBehaviour {
    public ParticleSystem particalSystem;
    bool includeChildren = true;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		
	}
    public void Troggle()
    {
        if (particalSystem.isEmitting)
        {
            // StopEmitting lets existing drops finish falling; includeChildren applies the stop
            // and play to child systems too.
            particalSystem.Stop(includeChildren, ParticleSystemStopBehavior.StopEmitting);
        }
        else
        {
            particalSystem.Play(includeChildren);
        }
    }
}
