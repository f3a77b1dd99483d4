/*
 * Reloads the active scene when R is pressed and, after a scene loads, freezes the position of the
 * rigidbodies found under the player's HexaBody object.
 */
using MelonLoader;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace BulletDebug
{
    public class BulletDebugClass : MelonMod
    {
        public override void OnUpdate()
        {
            // Reload the current scene with R
            if (Input.GetKeyDown(KeyCode.R))
            {
                // Reloading by name raises OnSceneWasLoaded again, so the position lock is
                // reapplied.
                SceneManager.LoadScene(SceneManager.GetActiveScene().name);
            }
        }

        public override void OnSceneWasLoaded(int buildIndex, string sceneName)
        {
            // Prevent HexaBody from moving on its own
            GameObject player = GameObject.Find("[HARD BULLET PLAYER]/HexaBody");

            if (player == null)
            {
                MelonLogger.Warning("Player not found, failed to lock position.");
                return;
            }

            Rigidbody[] rbodies = player.GetComponentsInChildren<Rigidbody>();
            foreach (Rigidbody rb in rbodies)
            {
                // Assignment replaces any existing constraints, leaving rotation free.
                rb.constraints = RigidbodyConstraints.FreezePosition;
            }
        }
    }
}
