// Start that plays Unity's part: each line of input is one second of play.
using UnityEngine;

var game = new GameController();
var prompt = new PromptGotoLobby();
string line;
while ((line = System.Console.ReadLine()) != null)
{
    if (line.Contains("score")) game.AquireScore();
    Input.buttonDown = line.Contains("start") ? "StartGlobal" : null;
    prompt.Frame(1);
}
