/*
 * Picks this tile's texture once at Start, from three textures per area, chosen by height.
 */
using UnityEngine;
public class TilePicSwich : MonoBehaviour {
    public Texture[] mTextures;
    private int baseInt;
    void Start() {
        if (GameSetting.attr.area > 0) {
            // Area 1 uses indices 0 to 2 and area 2 uses 3 to 5; an area of 0 or less keeps
            // baseInt at 0.
            baseInt = (GameSetting.attr.area-1) * 3;
        }
        // For example, area 2 at y 0.8 gives 3 + 1 = index 4.
        if (transform.position.y > 1.1f) {
            renderer.material.mainTexture = mTextures[baseInt + 2];
        } else if (transform.position.y > 0.6f) {
            renderer.material.mainTexture = mTextures[baseInt+1];
        } else {
            renderer.material.mainTexture = mTextures[baseInt];
        }
    }
    void Update() {
    }
}
