/*
 * Data model for a message and its encoded forms. Routes tie entities to the blob prepared for
 * each, Parts hold named content, and Blobs lists encoded forms that unpackers read. Protocols and
 * Options carry processing state. A MsgBlob carries its own protocol chain, identifiers and any
 * parsing error. The enums give the states, types and store flags kept on Msg.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace obvaRel.Messaging
{
    public class Msg
    {
        public Guid Id;
        public Guid ParentId;
        public string StringId;
        public string Subject;
        public List<StructuredSubject> Subjects = new List<StructuredSubject>();
        public MsgType Type;
        public MsgState State;
        public MsgStoreFlags StoreFlags;
        public int Attributes;
        public List<Route> Routes = new List<Route>();
        public List<Part> Parts = new List<Part>();
        public List<MsgBlob> Blobs = new List<MsgBlob>();
        /// <summary>
        /// Set to local time when the object is constructed.
        /// </summary>
        public DateTime CreationDate = DateTime.Now;
        public DateTime? ReadDate;
        public DateTime? ProcessingDate;
        public ProtocolChain Protocols = new ProtocolChain();
        public Dictionary<string, object> Options = new Dictionary<string, object>();
        public string Password;
        public bool FullyProcessed;

        /// <summary>
        /// Builds a message whose only part is the file's bytes, named by its path; every other
        /// field keeps its default.
        /// </summary>
        public static Msg FromFile(string path) {
            return new Msg {
                Parts = new List<Part> { new Part { Name = path, Data = File.ReadAllBytes(path) } }
            };
        }
    }

    public class MsgBlob
    {
        public MsgBlobType Type;
        public byte[] Data;
        public byte[] Hash;
        public byte HashAlgo;
        public DateTime Timestamp;
        public string ContentType;
        public Msg Msg;
        /// <summary>
        /// MsgSender sets this to the routes the blob is being delivered on.
        /// </summary>
        public List<Route> Routes;
        public ProtocolChain Protocols = new ProtocolChain();

        public byte[] Id;
        public byte[] InReplyTo;
        public byte[] OriginalMsgId;
        public MsgBlob Parent;
        /// <summary>
        /// A non-null value makes the unpacker skip this blob when gathering protocols.
        /// </summary>
        public Exception ParsingError;
        public ReceiptStatus ReceiptStatus;
    }

    public enum MsgAttributes
    {
        RepliedTo,
        Forwarded,
        HasAttachments,
        Starred,
        Important
    }

    public enum MsgBlobState
    {
        Received,
        ToSend,
        Sent
    }

    public enum MsgBlobType
    {
        WireData,
        ClearSignedData,
        Tmp
    }

    public enum MsgState
    {
        Received,
        Concept,
        ToSend,
        Sent,
        ToBeSigned
    }

    public enum MsgStoreFlags
    {
        /// <summary>
        /// The values 0, 1 and 2 give Deleted and Archived separate bits.
        /// </summary>
        Default = 0,
        Deleted = 1,
        Archived = 2
    }

    public enum MsgType
    {
        Default = 0,
        ReceptionReceipt = 1,
        ProcessingReceipt = 2
    }

    public enum ReceiptStatus
    {
        NotRequested,
        Requested,
        Processed,
        Denied
    }
}
