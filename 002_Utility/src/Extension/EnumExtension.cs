using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Utility.Extension
{
    /// <summary>
    /// Enum helpers built on the [Description] attribute.
    /// </summary>
    public static class EnumExtension
    {
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// The value's [Description] text, or its name when it has none.
        /// </summary>
        public static string GetDescription<T>(this T value)
        {
            var field = typeof(T).GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// The value whose description (or name) equals the text; throws when none does.
        /// </summary>
        public static T GetEnumValueFromDescription<T>(this string description)
        {
            foreach (T value in GetValues<T>())
            {
                if (value.GetDescription() == description)
                {
                    return value;
                }
            }
            throw new ArgumentException("No " + typeof(T).Name + " has the description " + description, nameof(description));
        }
    }
}
