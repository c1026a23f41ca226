/*
 * Holds scene references for a four-place scoreboard, each place with name, win and loss text,
 * plus the player's rank and the win, loss, pause and score objects; it has no behavior of its
 * own.
 */
using UnityEngine;
public class Score : MonoBehaviour {
    //第一名 名称 胜利 失败
    public TextMesh nameF1;
    public TextMesh nameF2;
    public TextMesh nameF3;
    public TextMesh nameF4;
    public TextMesh winF1;
    public TextMesh winF2;
    public TextMesh winF3;
    public TextMesh winF4;
    public TextMesh lostF1;
    public TextMesh lostF2;
    public TextMesh lostF3;
    public TextMesh lostF4;
    //个人排名
    public TextMesh rank;
    public GameObject winGameObject;
    public GameObject lostGameObject;
    public GameObject pauseGameObject;
    public GameObject scoreGameObject;

    void Start() {
	    
    }
    void Update() {
    }
}
