using System;
using System.Collections;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Holds one value of the enum T for a record field and shows it in combo boxes; the Managed*Id and
    /// *TypeInfo display wrappers derive from it.
    /// </summary>
    public class GenericEnumClass<T> where T : struct
    {
        /// <summary>The value held.</summary>
        public T Native { get; set; }

        /// <summary>The value held (Native under another name).</summary>
        public T Value
        {
            get { return Native; }
        }

        /// <summary>A wrapper of the same type holding the given value.</summary>
        public GenericEnumClass<T> Translate2(T value)
        {
            GenericEnumClass<T> copy = (GenericEnumClass<T>)MemberwiseClone();
            copy.Native = value;
            return copy;
        }

        /// <summary>A wrapper of the same type holding the enum value of the given number.</summary>
        public GenericEnumClass<T> Translate2(int value)
        {
            return Translate2(ToEnum(value));
        }

        /// <summary>Sets the value from an enum value, a number, a value name or its display text.</summary>
        public void SetValue(object value)
        {
            Native = ToEnum(value);
        }

        /// <summary>One wrapper of this type for each value of T, sorted by display text when asked.</summary>
        public object[] Values(bool sorted)
        {
            ArrayList values = new ArrayList();
            foreach (T value in typeof(T).IsEnum ? Enum.GetValues(typeof(T)) : new T[0])
            {
                // A value with several names is listed once.
                if (!values.Contains(value))
                {
                    values.Add(value);
                }
            }
            object[] result = (object[])Array.CreateInstance(GetType(), values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                result[i] = Translate2((T)values[i]);
            }
            if (sorted)
            {
                Array.Sort(result, (a, b) => string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture));
            }
            return result;
        }

        private static T ToEnum(object value)
        {
            if (value is string && typeof(T).IsEnum)
            {
                // A value name, a number, or the display text of a value (as a combo box shows it).
                foreach (T known in Enum.GetValues(typeof(T)))
                {
                    if (LocalisedString.GetString(known.ToString()) == (string)value)
                    {
                        return known;
                    }
                }
                return (T)Enum.Parse(typeof(T), (string)value, true);
            }
            if (typeof(T).IsEnum)
            {
                return (T)Enum.ToObject(typeof(T), value);
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>Two wrappers are equal when they are of one type and hold one value.</summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && ((GenericEnumClass<T>)obj).Native.Equals(Native);
        }

        public override int GetHashCode()
        {
            return Native.GetHashCode();
        }

        /// <summary>The display text of the value: the localised string named after it.</summary>
        public override string ToString()
        {
            return LocalisedString.GetString(Native.ToString());
        }
    }
}
