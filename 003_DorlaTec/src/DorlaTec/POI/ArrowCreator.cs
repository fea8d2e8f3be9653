using UnityEngine;

namespace DorlaTec.POI
{
    /// <summary>
    /// Empty component with no behaviour.
    /// </summary>
    public class ArrowCreator : MonoBehaviour
    {
        // Use this for initialization
        void Start()
        {

        }
        
        // Update is called once per frame
        void Update()
        {
        
        }
    }
}
