/*
 * Defines the point options for full-stacked area, bar and line series as three classes that add
 * no members to FullStackedPointOptions. Attributes give each class its own nested TypeConverter
 * and a designer serializer. Each converter lets designer code generation rebuild an instance by
 * calling the public parameterless constructor, described by an InstanceDescriptor. Every other
 * conversion goes to PointOptionsTypeConverter. The three converters differ only in the type whose
 * constructor they look up.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;
using DevExpress.XtraCharts.Design;
using DevExpress.Charts.Native;
using DevExpress.Charts.Model;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Printing;
namespace DevExpress.XtraCharts {
    /// <summary>
    /// The TypeConverter attribute points at the nested converter below. The serializer and its
    /// base are named by type-name strings, so the designer assembly is resolved by name rather
    /// than referenced here.
    /// </summary>
    [
    ComVisible(true),
    TypeConverter(typeof(FullStackedAreaPointOptions.TypeConverter)),
    DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")
    ]
    public class FullStackedAreaPointOptions : FullStackedPointOptions {
        internal class TypeConverter : PointOptionsTypeConverter {
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
                // Adds InstanceDescriptor to the targets the base converter accepts, so the
                // CodeDom serializer can ask for one.
                return (destinationType == typeof(InstanceDescriptor)) || base.CanConvertTo(context, destinationType);
            }
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
                if (destinationType == typeof(InstanceDescriptor)) {
                    // An empty Type array selects the constructor that takes no arguments.
                    ConstructorInfo constructor = typeof(FullStackedAreaPointOptions).GetConstructor(new Type[0]);
                    // Null arguments match that constructor. False marks the descriptor as
                    // incomplete, so the serializer still writes out the object's property values
                    // after the constructor call.
                    return new InstanceDescriptor(constructor, null, false);
                }
                // Any other destination type is handled by the shared point-options converter.
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
    /// <summary>
    /// Follows the same pattern as the area options; only the type whose constructor is looked up
    /// differs, here FullStackedBarPointOptions.
    /// </summary>
    [
    ComVisible(true),
    TypeConverter(typeof(FullStackedBarPointOptions.TypeConverter)),
    DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")
    ]
    public class FullStackedBarPointOptions : FullStackedPointOptions {
        internal class TypeConverter : PointOptionsTypeConverter {
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
                return (destinationType == typeof(InstanceDescriptor)) || base.CanConvertTo(context, destinationType);
            }
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
                if (destinationType == typeof(InstanceDescriptor)) {
                    ConstructorInfo constructor = typeof(FullStackedBarPointOptions).GetConstructor(new Type[0]);
                    return new InstanceDescriptor(constructor, null, false);
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
    /// <summary>
    /// The line options follow the same pattern, looking up the FullStackedLinePointOptions
    /// constructor.
    /// </summary>
    [
    ComVisible(true),
    TypeConverter(typeof(FullStackedLinePointOptions.TypeConverter)),
    DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")
    ]
    public class FullStackedLinePointOptions : FullStackedPointOptions {
        internal class TypeConverter : PointOptionsTypeConverter {
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
                return (destinationType == typeof(InstanceDescriptor)) || base.CanConvertTo(context, destinationType);
            }
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
                if (destinationType == typeof(InstanceDescriptor)) {
                    ConstructorInfo constructor = typeof(FullStackedLinePointOptions).GetConstructor(new Type[0]);
                    return new InstanceDescriptor(constructor, null, false);
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
}
