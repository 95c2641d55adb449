/*
 * Holds file extension names, without a leading dot, as compile-time string constants.
 */
using System;

namespace obvaRel.Ers
{
    public static class ErsFileExtensions
    {
        public const String ERS = "ers";
        public const String ASiC = "asic";
        public const String ASiCS = "asics";
        public const String ASiCE = "asice";
        public const String P7S = "p7s";
        public const String P7M = "p7m";
    }
}
