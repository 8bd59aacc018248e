/*
 * Reacts only to colliders on the main player layer. On entry it activates every non-null
 * AppearObjects entry and then deactivates every non-null DisappearObjects entry. ShowAll
 * reactivates the DisappearObjects list, and leaving the trigger changes nothing.
 */
using UnityEngine;

public class SceneAreaTrigger : MonoBehaviour {
    public GameObject[] AppearObjects;
    public GameObject[] DisappearObjects;
    int mainPlayerLayer = (int)Layers.MainPlayer;

    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void ShowAll()
    {
        foreach (GameObject disappearObject in DisappearObjects)
        {
            if (disappearObject != null)
            {
                disappearObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Appear objects are switched on before disappear objects are switched off, so an object
    /// listed in both arrays ends up inactive.
    /// </summary>
    void OnTriggerEnter(Collider collider)
    {
        if (collider.transform.gameObject.layer == mainPlayerLayer)
        {
            foreach (GameObject appearObject in AppearObjects)
            {
                if (appearObject != null)
                {
                    appearObject.SetActive(true);
                }
            }
            foreach (GameObject disappearObject in DisappearObjects)
            {
                if (disappearObject != null)
                {
                    disappearObject.SetActive(false);
                }
            }
        }
    }

    void OnTriggerExit(Collider collider)
    {
        if (collider.transform.gameObject.layer == mainPlayerLayer)
        {

        }
    }
}
