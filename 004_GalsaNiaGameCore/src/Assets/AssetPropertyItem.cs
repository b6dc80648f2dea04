/*
 * Holds one keyed property whose value is kept in the form its datatype calls for: a bool, a float
 * or a string. The constructor and SetValue both send the incoming value through Parse(datatype,
 * object). That method hands strings to the text parser and casts every other value.
 * StringToDatatype and DatatypeToString translate datatype names, and any unknown name or value
 * falls back to String.
 */
using System;
using System.Globalization;

namespace GalsaNia.Game.Core.Assets
{    
    public class AssetPropertyItem
    {
        private AssetPropertyDatatype datatype;        
        private string key;
        private object value;

        public AssetPropertyDatatype Datatype
        {
            get { return datatype; }
            private set { datatype = value; }
        }

        public string Key
        {
            get { return key; }
            private set { key = value; }
        }

        public object Value
        {
            get { return value; }
            private set { this.value = value; }
        }

        public AssetPropertyItem(AssetPropertyDatatype datatype, string key, object value)
        {
            Datatype = datatype;
            Key = key;
            // Datatype must be assigned before this call, because the value is parsed according to
            // it.
            SetValue(value);
        }

        public void SetValue(object value)
        {
            Value = Parse(Datatype, value);
        }

        public AssetPropertyItem Copy()
        {
            // The already parsed Value goes through Parse again, and this is harmless because a
            // float or bool is cast back to its own type.
            return new AssetPropertyItem(Datatype, Key, Value);
        }

        public static AssetPropertyDatatype StringToDatatype(string datatype)
        {
            switch (datatype)
            {
                case "Boolean": return AssetPropertyDatatype.Boolean;
                case "Number": return AssetPropertyDatatype.Number;
                // The match is exact, so "boolean", "number" or null all map to String.
                default: return AssetPropertyDatatype.String;
            }
        }

        internal static string DatatypeToString(AssetPropertyDatatype datatype)
        {
            switch (datatype)
            {
                case AssetPropertyDatatype.Boolean: return "Boolean";
                case AssetPropertyDatatype.Number: return "Number";
                default: return "String";
            }
        }

        public static object Parse(AssetPropertyDatatype datatype, string value)
        {
            switch (datatype)
            {
                // Boolean.Parse accepts "true" or "false" in any letter case and throws
                // FormatException for other text.
                case AssetPropertyDatatype.Boolean: return Boolean.Parse(value);
                // Single.Parse uses the invariant culture, so the decimal separator in the text must
                // be a dot.
                case AssetPropertyDatatype.Number: return Single.Parse(value, CultureInfo.InvariantCulture);
                default: return value;
            }
        }

        public static object Parse(AssetPropertyDatatype datatype, object value)
        {
            // Strings take the text route, so the string "1.5" under Number becomes 1.5f.
            if (value is string)
                return Parse(datatype, value as string);

            switch (datatype)
            {
                // These are unboxing casts, so the boxed type must match exactly: a boxed int 3
                // under Number throws InvalidCastException instead of being converted. A null
                // value also throws here.
                case AssetPropertyDatatype.Boolean: return (Boolean)value;
                case AssetPropertyDatatype.Number: return (Single)value;
                default: return value.ToString();
            }
        }

        /// <summary>
        /// Returns the CLR type that Parse produces for the same datatype.
        /// </summary>
        public static Type GetType(AssetPropertyDatatype datatype)
        {
            switch (datatype)
            {
                case AssetPropertyDatatype.Boolean: return typeof(Boolean);
                case AssetPropertyDatatype.Number: return typeof(Single);
                default: return typeof(String);
            }
        }
    }
}
