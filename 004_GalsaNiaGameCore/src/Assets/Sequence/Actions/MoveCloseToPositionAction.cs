/*
 * A move-to-position action with a distance tolerance that defaults to 0.3, kept as an
 * invariant-culture float in the tolerance attribute.
 */
using System;
using System.Xml;
using System.Globalization;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
	[ActionType("MoveCloseToPositionAction")]
	[ActionCategory("MoveCloseTo")]
	public class MoveCloseToPositionAction : MoveToPositionAction
	{
		public override string Type
		{
			get { return "MoveCloseToPositionAction"; }
		}

		/// <summary>
		/// Keeps 0.3 when the tolerance attribute is absent, and is always written back.
		/// </summary>
		public float DistanceTolerance = 0.3f;

		public override void FromXml(XmlNode node)
		{
			base.FromXml(node);
			// Parsed with the invariant culture so saved files are locale independent.
			if (node.Attributes["tolerance"] != null)
				DistanceTolerance = float.Parse(node.Attributes["tolerance"].Value, CultureInfo.InvariantCulture);
		}


		public override void ToXml(XmlElement node)
		{
			base.ToXml(node);
			// Invariant formatting keeps a dot as the decimal mark, so 0.3 is written the way the
			// parse expects.
			node.SetAttribute("tolerance", DistanceTolerance.ToString(CultureInfo.InvariantCulture));
		}
	}
}
