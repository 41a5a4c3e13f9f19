/*
 * Represents one of two interval units, minutes or hours, each with its length in milliseconds and
 * a display name. Instances come from the Minutes and Hours properties or from an integer code;
 * the protected enum constructor chains to the integer one, which fills in milliseconds and name.
 * Equality, hashing and ordering look only at the code, so Hours > Minutes holds and two
 * separately created Minutes instances are equal.
 */
using System;

namespace EldaLin
{
    public class IntervalUnit
    {
        protected enum IntervalUnit_Enum
        {
            Minutes = 0,
            Hours = 1
        }

        protected IntervalUnit_Enum _Value;
        protected int _MilliSeconds;
        protected string _Name;

        protected IntervalUnit() { }
        
        protected IntervalUnit(IntervalUnit_Enum value)
            : this((int)value)
        {
            _Value = value;
  
        }
        
        /// <summary>
        /// A code other than 0 or 1 is still stored, but MilliSeconds stays 0 and the name stays
        /// null. Example: 1 gives 3600000 ms and "Hours".
        /// </summary>
        public IntervalUnit(int value) :this()
        {
            _Value = (IntervalUnit_Enum)value;
            switch (_Value)
            { 
                case IntervalUnit_Enum.Minutes:
                    _MilliSeconds = 60000;
                    _Name = "Minutes";
                    break;
                case IntervalUnit_Enum.Hours:
                    _MilliSeconds = 3600000;
                    _Name = "Hours";
                    break;
            }
        }

        public static IntervalUnit Minutes
        {
            get { return new IntervalUnit(IntervalUnit_Enum.Minutes); }
        }

        public static IntervalUnit Hours {
            get { return new IntervalUnit(IntervalUnit_Enum.Hours); }
        }


 

        public override string ToString()
        {
            return this._Name;
        }

        public int MilliSeconds {
            get { return _MilliSeconds; }
        }

        public int Value
        {
            get { return (int)_Value; }
        }

        public override bool Equals(object obj)
        {
            return IntervalUnit.Equals(this, obj);
        }

        /// <summary>
        /// A null or DBNull first argument equals only a null second one. Otherwise both arguments
        /// must be IntervalUnit, and they are equal when their codes match.
        /// </summary>
        public static new bool Equals(object a, object b)
        {
            if(a == null || a is DBNull) { return b == null; }
            if (b == null || b is DBNull) { return false; }
            if (!(a is IntervalUnit) || !(b is IntervalUnit)) { return false; }

            return ((IntervalUnit)a)._Value == ((IntervalUnit)b)._Value;
        }

        protected virtual bool LargerThan(IntervalUnit obj) {
            return IntervalUnit.LargerThan(this, obj);
        }

        protected virtual bool LessThan(IntervalUnit obj)
        {
            return IntervalUnit.LessThan(this, obj);
        }

        protected static bool LargerThan(IntervalUnit a, IntervalUnit b) {
            if ((object)a == null || (object)b == null) { return false; }
            return a._Value > b._Value;
        }

        protected static bool LessThan(IntervalUnit a, IntervalUnit b)
        {
            if ((object)a == null || (object)b == null) { return false; }
            return a._Value < b._Value;
        }

        /// <summary>
        /// The casts to object avoid calling this operator again while testing for null.
        /// </summary>
        public static bool operator ==(IntervalUnit a, IntervalUnit b) {
            if ((object)a != null) {
                return a.Equals(b);
            }else
                return (object)b == null;
        }

        public static bool operator !=(IntervalUnit a, IntervalUnit b)
        {
            return !(a == b);
        }

        /// <summary>
        /// A null left side is never greater or less, and the static helpers return false for a
        /// null right side.
        /// </summary>
        public static bool operator >(IntervalUnit a, IntervalUnit b) {
            return (object)a != null && a.LargerThan(b);
        }

        public static bool operator <(IntervalUnit a, IntervalUnit b)
        {
            return (object)a != null && a.LessThan(b);
        }

        /// <summary>
        /// Two nulls count as &gt;= and &lt;= because == treats them as equal.
        /// </summary>
        public static bool operator >= (IntervalUnit a, IntervalUnit b)
        {
            return (a > b || a == b);
        }

        public static bool operator <=(IntervalUnit a, IntervalUnit b)
        {
            return (a < b || a == b);
        }

        public override int GetHashCode() {
            return _Value.GetHashCode();
        }
    }
}
