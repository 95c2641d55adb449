/*
 * Builds test blocks: an update action that sets a string value at a path, and a block with a
 * fresh id that holds the given actions plus one access-control entry.
 */
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace obvaRelXsd.Tests
{
    /// <summary>Blocks of a versioned document, made at test time.</summary>
    static class Blocks
    {
        public static DocumentAction Set(string path, string value) => new DocumentAction
        {
            Path = path,
            ActionKind = "update",
            Key = "k",
            Value = new AnyValueType { _choice_0 = new AnyValueType.__choiceType_0 { StringValue = value } },
        };

        public static Block New(params DocumentAction[] actions)
        {
            // A new Guid per call keeps block ids, and the file names derived from them, distinct.
            var b = new Block { Id = System.Guid.NewGuid() };
            b.DocumentAction.AddRange(actions);
            b.AccessControlAction.Add(new AccessControlAction { Identity = new[] { new IdentityType { Address = "alice@localhost" } }.ToBindingList() });
            return b;
        }
    }
}
