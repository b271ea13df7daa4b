/*
 * Provides equality and hashing for ordered sets of Type values, so arrays, pairs and triples of
 * types can serve as keys in hashed collections. Two keys match only when their types agree
 * position by position, so order counts. Hash codes are built by folding each type's hash through
 * CombineHashes.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Helpers {
	static partial class GenericHelpersParts {
		public class TypesArrayComparer : IEqualityComparer<Type[]> {
			public bool Equals(Type[] x, Type[] y) {
				// Arrays of different lengths never match, which also guards the indexed loop
				// below from running past the end of y.
				if(x.Length != y.Length)
					return false;
				for(int i = 0; i < x.Length; i++) {
					if(x[i] != y[i])
						return false;
				}
				return true;
			}
			public int GetHashCode(Type[] types) {
				int hashCode = 0;
				for(int i = 0; i < types.Length; i++) {
					Type type = types[i];
					// The exception names the failing slot, for example "types[2]"; an empty array
					// hashes to 0.
					if(type == null)
						throw new ArgumentNullException("types[" + i + "]");
					hashCode = CombineHashes(hashCode, type.GetHashCode());
				}
				return hashCode;
			}
		}
		public struct TypesDuple : IEquatable<TypesDuple> {
			public readonly Type T1;
			public readonly Type T2;
			public override int GetHashCode() {
				return CombineHashes(T1.GetHashCode(), T2.GetHashCode());
			}
			public bool Equals(TypesDuple other) {
				return T1 == other.T1 && T2 == other.T2;
			}
		}
		public struct TypesTriple : IEquatable<TypesTriple> {
			public readonly Type T1;
			public readonly Type T2;
			public readonly Type T3;
			public TypesTriple(Type t1, Type t2, Type t3) {
				this.T1 = t1;
				this.T2 = t2;
				this.T3 = t3;
			}
			public override int GetHashCode() {
				// Folds left to right as CombineHashes(CombineHashes(h1, h2), h3), matching the
				// element order that Equals compares.
				return CombineHashes(CombineHashes(T1.GetHashCode(), T2.GetHashCode()), T3.GetHashCode());
			}
			public bool Equals(TypesTriple other) {
				return T1 == other.T1 && T2 == other.T2 && T3 == other.T3;
			}
		}
	}
}
