/*
 * Orders items of T by one property read through a PropertyDescriptor, for example when sorting a
 * bound list. The constructor and SetPropertyAndDirection both set the descriptor first, which
 * picks the default comparer for the property's type. They then set the sign that Compare applies
 * to every result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace LORDALIA.Be.Meltevia.Framework.Collections.Generic
{
    public class PropertyComparer<T> : IComparer<T>
    {
        private IComparer _comparer;
        private PropertyDescriptor _propertyDescriptor;
        /// <summary>
        /// 1 for ascending and -1 for descending; every comparer result is multiplied by it.
        /// </summary>
        private int _reverse;

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyComparer&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="direction">The direction.</param>
        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            SetPropertyDescriptor(property);
            SetListSortDirection(direction);
        }

        #region IComparer<T> Members

        /// <summary>
        /// Compares the specified x.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        public int Compare(T x, T y)
        {
            // Example: a comparer result of 3 with descending direction gives -3. The checked
            // block makes a result of int.MinValue times -1 throw OverflowException instead of
            // wrapping back to int.MinValue.
            return checked(_reverse * _comparer.Compare(_propertyDescriptor.GetValue(x), _propertyDescriptor.GetValue(y)));
        }

        #endregion

        private void SetPropertyDescriptor(PropertyDescriptor descriptor)
        {
            _propertyDescriptor = descriptor;
            Type comparerForPropertyType = typeof(Comparer<>).MakeGenericType(descriptor.PropertyType);
            // Reads the static Default property of Comparer<PropertyType> through reflection,
            // because the type is only known at run time.
            _comparer = (IComparer)comparerForPropertyType.InvokeMember("Default", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty, null, null, null);
        }


        private void SetListSortDirection(ListSortDirection direction)
        {
            _reverse = direction == ListSortDirection.Ascending ? 1 : -1;
        }

        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            SetPropertyDescriptor(descriptor);
            SetListSortDirection(direction);
        }
    }
}
