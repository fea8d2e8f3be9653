/*
 * Every frame, redraws the LineRenderer on this GameObject as a straight line from start to End
 * and applies StartWidth and EndWidth to it. The line is split into segments about as long as the
 * smaller width. Update measures the gap and the per-axis deltas, then CreatLight builds the
 * position list and copies it into the renderer.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreatLightning : MonoBehaviour
{
    public GameObject start;

    public GameObject End;

    float distance;

    float xDistance;
    float yDistance;
    float zDistance;

    public LineRenderer lr;

    public float StartWidth = 2;

    public float EndWidth = 2;

    private List<Vector3> postion = new List<Vector3>();
    private List<float> postionX = new List<float>();
    private List<float> postionY = new List<float>();
    private List<float> postionZ = new List<float>();

    private void Start()
    {
        // Replaces any renderer assigned in the inspector with the one on this GameObject.
        lr = gameObject.transform.gameObject.GetComponent<LineRenderer>();
    }
    void Update ()
    {
        distance = Vector3.Distance(start.transform.position, End.transform.position);

        xDistance = End.transform.position.x - start.transform.position.x;
        yDistance = End.transform.position.y - start.transform.position.y;
        zDistance = End.transform.position.z - start.transform.position.z;

        CreatLight();


    }

    void CreatLight()
    {
        postion.Clear();

        float temp;
        // The smaller of the two widths becomes the target segment length.
        if (StartWidth > EndWidth)
        {
            temp = EndWidth;
        }
        else
        {
            temp = StartWidth;
        }
        int newDistance = Mathf.FloorToInt(distance / temp);
        // A gap shorter than one segment, including zero, still gives one segment, so the
        // divisions below never divide by zero.
        if(newDistance < 1)
        {
            newDistance = 1;
        }
        float newStartX = start.transform.position.x;
        float newStartY = start.transform.position.y;
        float newStartZ = start.transform.position.z;
        for(int i = 0; i < newDistance; i++)
        {
            postion.Add(new Vector3(newStartX + xDistance / newDistance * i, newStartY + yDistance / newDistance * i, newStartZ + zDistance / newDistance * i));
        }
        postion.Add(End.transform.position);

        // newDistance+1 positions are drawn: newDistance evenly spaced from start,
        // then End. Distance 10 with width 2 draws at 0, 2, 4, 6, 8 and 10 units; with one segment
        // start and End are drawn.
        lr.positionCount = newDistance + 1;
        lr.startWidth = StartWidth;
        lr.endWidth = EndWidth;
        Vector3 tempv = End.transform.position;
        // The loop writes the evenly spaced points, then writes End at index newDistance.
        for (int i = 0; i <= newDistance;i++)
        {
            if(i == newDistance)
            {
                lr.SetPosition(i, tempv);
                break;
            }
            lr.SetPosition(i, postion[i]);
        }
    }
}
