/*
 * Static access point: other scripts read shared game state through attr and call helpers through
 * func.
 */
using UnityEngine;

public class GameSetting {

    public static GameAttribute attr;
    public static GameFunction func;

}
