/*
 * Defines a base exception for evidence records and two subclasses that carry the hash bytes
 * involved: one for a hash that was not found, one for a computed hash that differs from the
 * actual one.
 */
using System;

namespace obvaRel.Ers
{
    public class EvidenceRecordException : Exception
    {
    }

    public class EvidenceRecordHashNotFoundException : EvidenceRecordException
    {
        public byte[] Hash;

        public EvidenceRecordHashNotFoundException(byte[] hash)
        {
            Hash = hash;
        }
    }

    public class EvidenceRecordHashMismatchException : EvidenceRecordException
    {
        public byte[] HashComputed;
        public byte[] HashActual;

        public EvidenceRecordHashMismatchException(byte[] hashComputed, byte[] hashActual)
        {
            HashComputed = hashComputed;
            HashActual = hashActual;
        }
    }
}
