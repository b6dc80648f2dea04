/*
 * Wraps a value of type T as an instance id. Two ids are equal when their wrapped values are
 * equal, and an id hashes and prints as its wrapped value.
 */
using System;

namespace GalsaNia.StateChart.Engine
{
	
	/// <summary>
	/// Represents a data based instance id
	/// </summary>
	public class DataInstanceId<T> : InstanceId, IComparable<T>
	{
        private T data;
		#region constructor
        public DataInstanceId(T id)
        {
            data = id;
        }
        #endregion

		// Copy constructor.
        public DataInstanceId(DataInstanceId<T> obj)
        {
            data = obj.data;
        }

        public override string ToString()
        {
            return data.ToString();
        }

        public override bool Equals(object obj)
        {
            DataInstanceId<T> other = obj as DataInstanceId<T>;
            if (ReferenceEquals(other, null))
                return false;
            // The static object.Equals counts two null values as equal instead of throwing on
            // them, and otherwise defers to the wrapped value's own Equals.
            return object.Equals(data, other.data);
        }

        public override int GetHashCode()
        {
            return data.GetHashCode();
        }

        public int CompareTo(T other)
        {
            throw new Exception("The method or operation is not implemented.");
        }
	} //end class
}
