/*
 * Holds an editable copy of a Table's column, row and padding values. OnPush writes them into the
 * target table, and OnPull reads them back.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.GUI.Properties;

namespace GalsaNia.UnityPlugins.Game.View.Components.Properties
{
	internal class TableProperties : SpriteProperties
	{
		public Table Table { get { return Target as Table; } }
		
		public int Colums = 2;
		public int Rows = 4;
		public int Padding = 2;
		
		protected override void OnPush ()
		{
			base.OnPush ();

			// Each of these Table setters runs Refresh, so a push lays the grid out three times.
			Table.Colums = Colums;
			Table.Rows = Rows;
			Table.Padding = Padding;
		}
		
		protected override void OnPull ()
		{
			base.OnPull ();
		
			Colums = Table.Colums;
			Rows = Table.Rows;
			Padding = Table.Padding;
		}
	} 
}
