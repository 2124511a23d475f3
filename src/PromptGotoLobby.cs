/*
 * Waits for the score event, then after a delay shows the prompt through the Animator and lets the
 * StartGlobal button load the lobby scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class PromptGotoLobby : MonoBehaviour
{
    public float timeToWaitBeforeShowingPrompt = 2;

    //Private variables
    Animator anim;
    /// <summary>
    /// Stays false until the delayed coroutine runs, so the button does nothing before the prompt
    /// shows.
    /// </summary>
    public bool receivingControllerInput = false;
    // Use this for initialization
    private void Awake()
    {
        anim = GetComponent<Animator>();
    }

    private void OnEnable()
    {
        GameController.OnScoreAquired += GameController_OnScoreAquired;
    }

    private void OnDisable()
    {

        // Unhooks from the static event so a disabled object no longer starts the coroutine.
        GameController.OnScoreAquired -= GameController_OnScoreAquired;
    }

    // Update is called once per frame
    void Update () {
		if(receivingControllerInput && Input.GetButtonDown("StartGlobal"))
        {
            SceneManager.LoadScene("LobbyScene");
        }
	}

    void GameController_OnScoreAquired()
    {
        StartCoroutine(WaitUntilDisplay(timeToWaitBeforeShowingPrompt));
    }

    IEnumerator WaitUntilDisplay(float timeToWaitBeforeShowingPrompt)
    {
        yield return new WaitForSeconds(timeToWaitBeforeShowingPrompt);
        receivingControllerInput = true;
        anim.SetBool("promptShowing", receivingControllerInput);

        yield return null;
    }
}
