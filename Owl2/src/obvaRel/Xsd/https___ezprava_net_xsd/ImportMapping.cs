/*
 * Pairs a path string with a Type; it holds data and has no behavior.
 */
using System;

namespace obvaRel.Xsd.https___ezprava_net_xsd {
	public class ImportMapping {
		public string Path;
		public Type Type;
	}
}
