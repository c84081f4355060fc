/*
 * Loads the Instructions scene on Return or through LoadNext; LoadLevel instead waits TransT
 * seconds before loading a scene by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
public class SceneChange : MonoBehaviour
{
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Return))
        {   
            LoadNext();
        }
    }
    public void LoadNext(){
        SceneManager.LoadScene("Instructions");
    }

    public float TransT = 1f;
    IEnumerator LoadLevel(int levelIndex)
    {
        yield return new WaitForSeconds(TransT);

        SceneManager.LoadScene(levelIndex);
    }
}
