/*
 * Supplies display names for criteria operators, looked up through an XtraLocalizer of StringId.
 * For function operators, the code builds a StringId member name from the operator's name, parses
 * it, and caches the result per operator. Binary, unary and group operators are mapped by fixed
 * switches. An operator with no matching string id is shown by its enum member name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Localization;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Filtering {
    [ComVisible(true)]
    public static class LocalaizableCriteriaToStringProcessor {
        public class LocalaizableCriteriaToStringProcessorLocalizerWrapper : ILocalaizableCriteriaToStringProcessorOpNamesSource {
            public readonly XtraLocalizer<StringId> Localizer;
            #region ILocalaizableCriteriaToStringProcessorOpNamesSource Members

            /// <summary>
            /// Holds the StringId found for each function operator, or null when no member matches,
            /// so each operator's name is parsed at most once.
            /// </summary>
            private Dictionary<FunctionOperatorType, StringId?> localizerMap;
            string ILocalaizableCriteriaToStringProcessorOpNamesSource.GetString(FunctionOperatorType opType) {
                StringId? result;
                // Locking on this guards both the lazy creation and the lookup-then-Add pair, so
                // two threads cannot both Add the same key, which Dictionary.Add rejects with an
                // exception.
                lock (this) {
                    if (localizerMap == null)
                        localizerMap = new Dictionary<FunctionOperatorType, StringId?>();

                    if (!localizerMap.TryGetValue(opType, out result)) {
                        // For a member named Foo, the name is FilterCriteriaToStringFunctionFoo,
                        // and it must match a StringId member exactly, case included.
                        string enumName = "FilterCriteriaToStringFunction" + opType.ToString();
                        try {
                            // Enum.Parse throws when no StringId member has that name, and the
                            // catch turns any such failure into null.
                            result = (StringId)Enum.Parse(typeof(StringId), enumName);
                        } catch {
                            result = null;
                        }
                        // Null results are cached too, so a missing name does not repeat the
                        // throwing parse on later calls.
                        localizerMap.Add(opType, result);
                    }
                }
                // Runs outside the lock on the local copy; an operator with no string id is shown
                // by its enum name.
                if (result == null)
                    return opType.ToString();
                // Only the id is cached, so the localized text itself is fetched on every call.
                return Localizer.GetLocalizedString(result.Value);
            }

            string ILocalaizableCriteriaToStringProcessorOpNamesSource.GetString(BinaryOperatorType opType) {
                // Fifteen binary operators have fixed string ids, written out case by case rather
                // than built from names as for functions.
                switch (opType) {
                    case BinaryOperatorType.BitwiseAnd:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorBitwiseAnd);
                    case BinaryOperatorType.BitwiseOr:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorBitwiseOr);
                    case BinaryOperatorType.BitwiseXor:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorBitwiseXor);
                    case BinaryOperatorType.Divide:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorDivide);
                    case BinaryOperatorType.Equal:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorEqual);
                    case BinaryOperatorType.Greater:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorGreater);
                    case BinaryOperatorType.GreaterOrEqual:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual);
                    case BinaryOperatorType.Less:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorLess);
                    case BinaryOperatorType.LessOrEqual:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual);
                    case BinaryOperatorType.Like:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorLike);
                    case BinaryOperatorType.Minus:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorMinus);
                    case BinaryOperatorType.Modulo:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorModulo);
                    case BinaryOperatorType.Multiply:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorMultiply);
                    case BinaryOperatorType.NotEqual:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorNotEqual);
                    case BinaryOperatorType.Plus:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorPlus);
                    // Any other binary operator falls back to its enum member name, unlocalized.
                    default:
                        return opType.ToString();
                }
            }

            string ILocalaizableCriteriaToStringProcessorOpNamesSource.GetString(UnaryOperatorType opType) {
                // Five unary operators map to string ids; any other falls back to its enum name.
                switch (opType) {
                    case UnaryOperatorType.BitwiseNot:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringUnaryOperatorBitwiseNot);
                    case UnaryOperatorType.IsNull:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringUnaryOperatorIsNull);
                    case UnaryOperatorType.Minus:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringUnaryOperatorMinus);
                    case UnaryOperatorType.Not:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringUnaryOperatorNot);
                    case UnaryOperatorType.Plus:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringUnaryOperatorPlus);
                    default:
                        return opType.ToString();
                }
            }

            string ILocalaizableCriteriaToStringProcessorOpNamesSource.GetString(GroupOperatorType opType) {
                // Only And and Or are localized; any other group operator returns its enum name.
                switch (opType) {
                    case GroupOperatorType.And:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringGroupOperatorAnd);
                    case GroupOperatorType.Or:
                        return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringGroupOperatorOr);
                    default:
                        return opType.ToString();
                }
            }
            #endregion
        }
    }
}
