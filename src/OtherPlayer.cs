using UnityEngine;

/// <summary>
/// RequireComponent keeps an Animator on this object, so GetComponent in Start finds one.
/// </summary>
[RequireComponent(typeof(Animator))]
public class OtherPlayer : MonoBehaviour {
	private Animator m_Animator;

	// Use this for initialization
	void Start () {
		m_Animator = GetComponent<Animator>();
	}

	// Update is called once per frame
	void Update () {

	}


}
