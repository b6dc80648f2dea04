/*
 * Keeps the pencil under the mouse by casting a camera ray through the cursor and moving to the
 * hit point's x and z while keeping its own height.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Notizblock
{
    public class PencilBehaviourScript : MonoBehaviour
    {
        private void Start()
        {
        }

        private void Update()
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit))
            {
                transform.position = new Vector3(hit.point.x, transform.position.y, hit.point.z);
            }
        }
    }
}
