/*
 * Builds a recursive factorial from non-recursive lambdas through self-application and a Y-style
 * fixed-point combinator. Each test evaluates factorial of 6, which is 720.
 */
using System;

namespace AST {
	public class FixedPoint {
		delegate Func<int, int> FactDel( Func<int, int> fact );
		delegate int FactDel2( FactDel2 f, int n );
		delegate T SelfApplicable<T>( SelfApplicable<T> self );

		static void TestSelfApplicable() {
			SelfApplicable<Func<int, int>> apply = f => f( f );
			SelfApplicable<Func<int, int>> identity = f => n => n;
			// apply(identity) is identity(identity), which yields n => n, so result is 0.
			var result = apply( identity )( 0 );
		}

		static void TestSelfApplicable2() {
			SelfApplicable<Func<Func<Func<int, int>, Func<int, int>>, Func<int, int>>> y =
				g => f => n => f( g( g )( f ) )( n );
			var result = y( y )( fact => n => n == 0 ? 1 : n * fact( n - 1 ) )( 6 );
		}

		static void TestSelfApplicable3() {
			SelfApplicable<Func<Func<Func<int, int>, Func<int, int>>, Func<int, int>>> y =
				g => f => n => {
					var r = f( g( g )( f ) )( n );
					// Prints the innermost call first, from "0: 1" up to "6: 720".
					Console.WriteLine( n + ": " + r );
					return r;
				};
			var result = y( y )( fact => n => n == 0 ? 1 : n * fact( n - 1 ) )( 6 );
		}

		static int Fact2( FactDel2 fact, int n ) {
			// Recursion works by passing the function itself along: Fact2(Fact2, 6) multiplies
			// down to n == 0 and returns 720.
			return n == 0 ? 1 : n * fact( fact, n - 1 );
		}

		public static void Test() {
			Fact2( Fact2, 6 );
			FactDel factorial = fact => n => n == 0 ? 1 : n * fact( n - 1 );
			SelfApplicable<Func<FactDel, Func<int, int>>> y1 = g => f => g( g )( f );
			SelfApplicable<Func<FactDel, Func<int, int>>> y2 = g => f => f( g( g )( f ) );
			// The extra n => delays g(g)(f) until a number arrives. Without it, as in y2, building
			// the function would recurse without end.
			SelfApplicable<Func<FactDel, Func<int, int>>> y3 = g => f => n => f( g( g )( f ) )( n );
			Func<int, int> fixedFact = y3( y3 )( factorial );
			var i = fixedFact( 6 );
			var j = y3( y3 )( fact => n => n == 0 ? 1 : n * fact( n - 1 ) )( 6 );
		}
	}
}
