/*
 * AquireScore raises the static OnScoreAquired event; with no subscribers nothing happens.
 */
using UnityEngine;
using System;

public class GameController : MonoBehaviour
{
    public static event Action OnScoreAquired;

    public void AquireScore()
    {
        OnScoreAquired?.Invoke();
    }
}
