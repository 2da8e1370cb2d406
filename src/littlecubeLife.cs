/*
 * Launches the cube at a random velocity, counts life down each frame, then plays a pop once,
 * hides the mesh and destroys it a second later.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class littlecubeLife : MonoBehaviour {
    /// <summary>
    /// Counted in frames, not seconds: 200 lasts 200 Update calls, about 3.3 seconds at 60 fps.
    /// </summary>
    public int life = 200;
    public float maxForce = 30;

    public Rigidbody rb;
    public AudioSource MyAudioSource;

    MeshRenderer render;

    private bool popDidPlay = false;

	void Start () {
        rb = GetComponent<Rigidbody>();
        Vector3 force = new Vector3(Random.Range(-maxForce, maxForce),
                                    Random.Range(-maxForce, maxForce),
                                    Random.Range(-maxForce, maxForce));
        rb.velocity = force;
        render = gameObject.GetComponentInChildren<MeshRenderer>();
	}
	
	void Update () {
        if (life>0)
        {
            life -= 1;
        }else
        {
            // Makes the pop play only once, even though Destroy is called again on every later
            // frame.
            if(popDidPlay == false)
            {
                MyAudioSource.Play();
                popDidPlay = true;
                render.enabled = false;
            }
            Destroy(gameObject,1.0f);
        }
	}
}
