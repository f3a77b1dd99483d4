/*
 * Loads the scene named by the first argument and prints the HexaBody Rigidbody's constraints
 * after the mod's scene hook runs, then runs one mod update for each console line read.
 */
#:project src
using BulletDebug;
using UnityEngine;
using UnityEngine.SceneManagement;

var mod = new BulletDebugClass();
SceneManager.sceneLoaded += scene =>
{
    var body = new Rigidbody();
    GameObject.scene["[HARD BULLET PLAYER]/HexaBody"] = new() { components = { body } };
    mod.OnSceneWasLoaded(0, scene.name);
    Console.WriteLine($"{scene.name}: {body.constraints}");
};
SceneManager.LoadScene(args[0]);
while (Console.ReadLine() is string line)
{
    // Only the line "r" counts as pressing R; any other line, even an empty one, clears the key
    // for that update.
    Input.pressed = line == "r" ? KeyCode.R : KeyCode.None;
    mod.OnUpdate();
}
