using UnityEngine;

/// <summary>
/// Projectile that lives at most lifeTime seconds, or 4 seconds after its first hit.
/// </summary>
public class Bullet_cs : MonoBehaviour {


	public float lifeTime = 20.0f;
	public ParticleEmitter hitExposion_emitter1;
	public ParticleEmitter hitExposion_emitter2;
	public ParticleEmitter smokeTrace_emitter;

	public AudioSource AudioEmiter;
	public AudioClip AudioShoot;
	public AudioClip AudioFly;
	public AudioClip AudioHit;

	private bool isFlying;

	private bool isCollided;

	// Use this for initialization
	void Start () {
		

	
		// Hard lifetime cap; a later Destroy call can shorten it.
		Destroy(gameObject, lifeTime);
		
		hitExposion_emitter1.enabled = false;
		hitExposion_emitter2.enabled = false;

		AudioEmiter.PlayOneShot(AudioShoot);
		isCollided = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// The fly loop starts only once the shoot clip has finished and no hit has happened.
		if(AudioEmiter.isPlaying == false && isCollided == false)
		{
			isFlying = true;
		}

		if(isFlying == true && AudioEmiter.isPlaying == false)
		{
			// Starts the fly one-shot again only once the last one has ended, so one plays at a time.
			AudioEmiter.PlayOneShot(AudioFly);
		}

	}

	void OnCollisionEnter(Collision collision) {

		// Only the first hit explodes; later contacts change nothing.
		if(isCollided == true) return;

		// Set first so Update cannot restart the fly sound after the hit.
		isCollided = true;
		
	//particle emit
		hitExposion_emitter1.enabled = true;
		hitExposion_emitter2.enabled = true;
		smokeTrace_emitter.enabled = false;
		renderer.enabled = false;

		isFlying = false;

		// Stop cuts the fly sound; the hit clip still plays during the 4 second delay.
		AudioEmiter.Stop();
		AudioEmiter.PlayOneShot(AudioHit);
		
		Destroy(gameObject,4);
	}
}
