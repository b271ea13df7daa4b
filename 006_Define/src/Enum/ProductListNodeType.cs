/*
 * Four node kinds numbered 0 to 3, Vendor first and ProductName last.
 */
using System;

namespace Define.Enum
{
    public enum ProductListNodeType
    {
        Vendor,
        ProductType,
        ProductSeries,
        ProductName
    }
}
