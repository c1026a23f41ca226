/*
 * Each frame, copies sourceTextMesh's text onto copyTextMesh so the second label always shows the
 * first's text.
 */
using UnityEngine;

public class CopyText : MonoBehaviour {

    public TextMesh sourceTextMesh;
    public TextMesh copyTextMesh;

    void Start()
    {
    
    }

    void Update()
    {
        copyTextMesh.text = sourceTextMesh.text;
    }
}
