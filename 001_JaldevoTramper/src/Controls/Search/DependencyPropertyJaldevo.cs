/*
 * A pass-through to DependencyProperty.Register that takes the same arguments and returns the
 * property it registers.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Search
{
    public static class DependencyPropertyJaldevo
    {
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata) =>
            DependencyProperty.Register(name, propertyType, ownerType, typeMetadata);
    }
}
