/*
 * At start, colors the first four vertices of this object's mesh with c0 to c3. Any further
 * vertices keep the zeroed default color of the new array.
 */
using UnityEngine;

public class CusColorSky : MonoBehaviour {
    public Color c0 = Color.red;
    public Color c1 = Color.blue;
    public Color c2 = Color.yellow;
    public Color c3 = Color.green;

    private Mesh curMesh;
    private int vertexCount;

    // Use this for initialization
	void Start () {
        curMesh = GetComponent<MeshFilter>().mesh;
        vertexCount = curMesh.vertexCount;
        Refresh();
	}
    void Refresh()
    {
        Vector3[] vertices = curMesh.vertices;
        Color[] colors = new Color[vertices.Length];

        // Example: a four-vertex quad gets c0 to c3 on its corners in vertex order, and a mesh
        // with fewer vertices uses only the first colors.
        for (int i = 0; i < vertexCount; i++)
        {
            if (i == 0)
            {
                colors[i] = c0;
            }
            else if (i == 1)
            {
                colors[i] = c1;
            }
            else if (i == 2)
            {
                colors[i] = c2;
            }
            else if (i == 3)
            {
                colors[i] = c3;
            }
            
        }
        curMesh.colors = colors;
    }

}
