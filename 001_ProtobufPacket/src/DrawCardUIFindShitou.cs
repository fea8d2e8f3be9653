/*
 * Holds an index and an offset, by default 100 units down.
 */
using UnityEngine;
using ProtobufPacket;
using MapCenterFacilityWindow;

public class DrawCardUIFindShitou : MonoBehaviour
{
	public int m_index;

	public Vector3 offset = new Vector3(0, -100, 0);
}
