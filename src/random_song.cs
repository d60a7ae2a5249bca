using UnityEngine;
using System.Collections;

public class random_song : MonoBehaviour 
{
    public AudioSource audio;
    public AudioLowPassFilter lowpass;
	public AudioClip[] Songs;
	private float clip_time;
	public Car car;
	
	void Start ()
	{
		GetComponent<AudioSource>().clip = Songs[Random.Range(0,Songs.Length)]; // Cia random pasirenkam daina ir dedam i AudioClip
		GetComponent<AudioSource>().Play(); // Play
		this.clip_time = GetComponent<AudioSource>().clip.length; // Gaunam laika kol baigias daina
		StartCoroutine(NextTrack()); // Pradedam koroutina
	}

	public IEnumerator NextTrack() // Koroutina
	{
		yield return new WaitForSeconds(this.clip_time); // Laukiam kol baigias daina
		GetComponent<AudioSource>().clip = Songs[Random.Range(0, Songs.Length)]; // Cia random pasirenkam daina ir dedam i AudioClip
		GetComponent<AudioSource>().Play(); // Play
		this.clip_time = GetComponent<AudioSource>().clip.length; // Gaunam laika kol baigias daina
		StartCoroutine(NextTrack()); // Vel pradedam koroutina
	}

    void FixedUpdate() 
    {
        // The car is looked up by the Player tag every step until one exists.
        if (car == null)
        {
            if (GameObject.FindGameObjectWithTag ("Player") != null) 
            {
                this.car = GameObject.FindGameObjectWithTag ("Player").GetComponent<Car> ();
            }
        }
        else 
        {
            // Speed 22.5 gives volume 0.5; anything below 9 stays at 0.2, and 45 or above is full
            // volume.
            this.audio.volume = Mathf.Clamp(this.car.Speed / 45, 0.2f, 1); //Garsas prisitaiko prie greicio
			// Cutoff eases 1% per physics step toward 22000 Hz above speed 30, else toward 800 Hz,
			// muffling slow driving.
			if (this.car.Speed > 30) {
				this.lowpass.cutoffFrequency = Mathf.Lerp (this.lowpass.cutoffFrequency, 22000, 0.01f);
			} else {
				this.lowpass.cutoffFrequency = Mathf.Lerp (this.lowpass.cutoffFrequency, 800, 0.01f);
			}
        }
    }
}
