/*
 * Loads the scene with the given build index, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ChangeScene : MonoBehaviour
{
     public void ChangeToScene (int newScene) {
		 SceneManager.LoadScene (newScene);
	 }
}
