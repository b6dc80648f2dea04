/*
 * Each frame while Target is set, turns this object toward Target, sets the attached Projector's
 * far clip to twice their distance, and excludes the parent's layer from projection.
 */
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Motion
{
	[AddComponentMenu("GalsaNia/Character/BlobShadow")]
	public class BlobShadow : MonoBehaviour {
	
		public GameObject Target = null;
		
		public void Update() {
			if (Target != null) {
				Projector p = this.gameObject.GetComponent<Projector>();
				p.farClipPlane = (this.gameObject.transform.position - Target.transform.position).magnitude * 2;
				p.ignoreLayers = 1 << this.gameObject.transform.parent.gameObject.layer;
				gameObject.transform.LookAt(Target.transform);
			}
		}
	}
}
