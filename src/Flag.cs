/*
 * Moves a flag between being carried and lying on the board. FlagMove hides stoneGameObject and
 * pins the flag to the carrier's origin. FlagStop shows the stone again, reparents the flag under
 * "Flags", snaps it to a tile and registers a "flag" entry in the shared gameObjectDictionary.
 * FlagWin places it on a given tile and destroys it 5 s later without registering it.
 */
using UnityEngine;

public class Flag : MonoBehaviour {

    public int type;
    public Sprite[] flagSprites;

    public GameObject stoneGameObject;
    public SpriteRenderer flagSpriteRenderer;
    
    void Start()
    {
    
    }

    void Update()
    {

    }

    public void FlagMove( Transform tra )
    {
        stoneGameObject.SetActive( false );
        transform.parent = tra;
        transform.localPosition = new Vector3( 0, 0, 0 );
    }

    public void FlagStop()
    {
        stoneGameObject.SetActive( true );
        transform.parent = GameObject.Find( "Flags" ).transform;
        // Converting to a tile id and back snaps the flag from wherever the carrier left it onto
        // that tile's position.
        int posId = GameSetting.func.Vector3ToPos( transform.position );
        transform.position = GameSetting.func.PosToVector3( posId );

        string flagKey = "flag" + GameSetting.func.StringFormat( posId );

        GameObjectAttribute goAtt = new GameObjectAttribute();
        goAtt.go = this.gameObject;

        // Dictionary.Add throws if this tile already has a flag entry.
        GameSetting.attr.gameObjectDictionary.Add( flagKey, goAtt );
    }

    public void FlagWin(int pos)
    {
        stoneGameObject.SetActive( true );
        transform.parent = GameObject.Find( "Flags" ).transform;

        transform.position = GameSetting.func.PosToVector3( pos );
        Destroy( gameObject, 5f );
    }
}
