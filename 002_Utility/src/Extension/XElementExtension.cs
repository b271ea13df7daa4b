using System;
using System.Linq;
using System.Xml.Linq;

namespace Utility.Extension
{
    /// <summary>
    /// XElement 확장
    /// </summary>
    public static class XElementExtension
    {
        /// <summary>
        /// 특정 이름과 같은 속성을 찾는다.
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static XAttribute AttributeEx(this XElement attribute, string name)
        {
            // Names are matched by local name, ignoring case and namespace. This throws if two
            // attributes match, such as "Id" and "ID"; it returns null if none do.
            return attribute.Attributes()
                .SingleOrDefault(xa => xa.Name.LocalName.Equals(name,
                StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
