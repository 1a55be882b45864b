/*
 * Base for class-style enumerations whose values are public static fields, each with an integer Id
 * and a Name. GetAll finds them by reflection. Equality needs the same runtime type and Id, and
 * ordering compares Id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FenvoRix.OnSite.Domain.ValueObjects
{
    public class Enumeration
    {
        protected Enumeration(int id, string name)
        {
            Name = name;
            Id = id;
        }
        public string Name { get; }
        public int Id { get; }

        public override string ToString() => Name;
        
        public static IEnumerable<T> GetAll<T>() where T : Enumeration
        {
            // DeclaredOnly limits the search to fields declared on T itself. Cast throws if any
            // such public static field is not a T.
            var fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);

            return fields.Select(f => f.GetValue(null)).Cast<T>();
        }

        public override bool Equals(object obj)
        {
            var otherValue = obj as Enumeration;

            if (otherValue == null) return false;

            // Two values from different subclasses with the same Id are therefore not equal.
            var typeMatches = GetType().Equals(obj.GetType());
            var valueMatches = Id.Equals(otherValue.Id);

            return typeMatches && valueMatches;
        }

        public override int GetHashCode() => Id.GetHashCode();

        /// <summary>
        /// Compares by Id only, without the type check that Equals applies, and casts the argument
        /// directly.
        /// </summary>
        public int CompareTo(object other) => Id.CompareTo(((Enumeration) other).Id);
    }
}
