/*
 * Plays chest falling and opening clips through the object's own AudioSource.
 */
using UnityEngine;

public class ChestSounds:  MonoBehaviour {  
    private AudioSource m_Source;
    public AudioClip m_ChestFall;
    public AudioClip m_ChestOpen;

    void Awake(){
        // Cached once here; PlayOneShot then lets both clips overlap.
        m_Source = GetComponent< AudioSource > ();
    }

    void ChestFall(){
        m_Source.PlayOneShot(m_ChestFall);
    }

    void ChestOpen(){
        m_Source.PlayOneShot(m_ChestOpen);
    }

}
