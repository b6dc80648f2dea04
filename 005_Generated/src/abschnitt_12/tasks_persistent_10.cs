/*
 * Defines no actions or conditions. Both lookups return null for every name, so nothing can be
 * bound from this class.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class tasks_persistent_10 : LogicBase {

		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            }
            return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            }
            return null;
		}
	}
}
