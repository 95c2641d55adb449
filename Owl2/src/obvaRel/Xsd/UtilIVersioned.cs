/*
 * Turns differences between an old and a new version of an IVersioned object into DocumentAction
 * lists, wraps them in BlockType records and links those blocks into chains; the ApplyChanges,
 * GetValue and MergeObjects paths replay such chains onto objects through ProcessChain. Nested
 * objects get their own creation or update blocks, and the per-call ActionsContext maps
 * CreateBlockByObject and UpdateBlockByObject make sure each object gets one such block per
 * context. Loosely typed dictionaries are also turned into update actions, using property types
 * read by reflection and cached per type in a static map. Action lists and access-control actions
 * can be rendered as HTML tables, either nested or grouped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Reflection;
using System.Xml.Serialization;
using DiffMatchPatch;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using TypeInfo = obvaRel.Util.TypeInfo;

namespace obvaRel.Xsd
{
    public static partial class UtilIVersioned
    {
        /// <summary>
        /// Filled lazily by GetPropertyTypes with one entry per reflected type; nothing in this
        /// class removes entries.
        /// </summary>
        private static Dictionary<Type, Dictionary<string, TypeInfo>> TypeInfoCache =
            new Dictionary<Type, Dictionary<string, TypeInfo>>();

        public static Dictionary<object, AccessControl> AccessControlByObject = new Dictionary<object, AccessControl>();

        /// <summary>
        /// Both AccessControl and AccessControlPrev of dest receive the same copy of src's access
        /// control, so the two start out equal. Each CopyTo call gets its own fresh MappingContext.
        /// </summary>
        public static void CopyBlockTo(this IProcessActions src, IProcessActions dest)
        {
            src.AccessControl.CopyTo(dest.AccessControl, new MappingContext());
            src.AccessControl.CopyTo(dest.AccessControlPrev, new MappingContext());

            // dest gets a new, empty block that points back to dest before src's block content and
            // then its chain links are copied into it.
            dest.Block = new BlockType() { Object = dest };
            src.Block.CopyTo(dest.Block, new MappingContext());
            src.Block.CopyChain(dest.Block);
        }

        static Dictionary<string, TypeInfo> GetPropertyTypes(Type t)
        {
            Dictionary<string, TypeInfo> v;
            // A cache hit skips reflection. On a miss the computed map is stored and returned in
            // one expression.
            if (TypeInfoCache.TryGetValue(t, out v))
                return v;
            return TypeInfoCache[t] = GetPropertyTypesInternal(t);
        }

        static Dictionary<string, TypeInfo> GetPropertyTypesInternal(Type t)
        {
            Dictionary<string, TypeInfo> propsByName = new Dictionary<string, TypeInfo>();
            // GetProperties returns public properties only. Each property's type is resolved
            // through TypeUtil.GetTypeInfo and keyed by the property name.
            foreach (PropertyInfo c in t.GetProperties())
                propsByName.Add(c.Name, TypeUtil.GetTypeInfo(c.PropertyType));
            return propsByName;
        }

        public static void ProcessDocumentActions(this IProcessActions o, IEnumerable<DocumentActionType> actions)
        {
            // Actions are applied one by one in enumeration order, so a later action on the same
            // field acts on the result of an earlier one.
            foreach (DocumentActionType a in actions)
                o.ProcessDocumentAction(a);
        }

        /// <summary>
        /// Makes one "update" action per dictionary entry, always with a null previous value and
        /// with the value converted to the matching property type. Example: an int property "Count"
        /// with a boxed long 5 gives IntValue 5. A boxed long of 3000000000 overflows the checked
        /// cast and throws. A boxed int fails the unboxing to long and throws too. The order of the
        /// actions follows the key enumeration of the dictionary.
        /// </summary>
        public static DocumentAction[]GetActionsFromHashtable(Type t, IDictionary hashtable,
            bool ignoreUnexpectedFields = false, bool ignoreUnsupportedFields = false)
        {
            Dictionary<string, TypeInfo> propsByName = GetPropertyTypes(t);
            List<DocumentAction> list = new List<DocumentAction>();
            foreach (object o1 in hashtable.Keys)
            {
                // The key is turned into a string, and the value is then looked up by that string
                // form.
                string fieldName = o1 + "";
                object value = hashtable[fieldName];
                TypeInfo typeInfo = null;
                // Names that are not properties of t throw. When ignoreUnexpectedFields is set
                // they are skipped, and no action is made for them.
                if (!propsByName.TryGetValue(fieldName, out typeInfo))
                {
                    if (!ignoreUnexpectedFields)
                        throw new Exception("Invalid field name " + fieldName + " on type " + t);
                }
                else if (typeInfo.Type == typeof(Guid))
                {
                    // A Guid may arrive either as text, which the Guid constructor parses, or as a
                    // boxed Guid.
                    if (value is string)
                        list.AddUpdate(fieldName, null, (Guid?) new Guid((string) value));
                    else
                        list.AddUpdate(fieldName, null, (Guid?) (Guid) value);
                }
                else if (typeInfo.Type == typeof(byte[]))
                    list.AddUpdate(fieldName, null, Convert.FromBase64String((string)value));
                else if (typeInfo.Type == typeof(string))
                    list.AddUpdate(fieldName, null, (string) value);
                else if (typeInfo.Type == typeof(bool))
                    list.AddUpdate(fieldName, null, (bool)value);
                else if (typeInfo.Type == typeof(int))
                    list.AddUpdate(fieldName, null, checked((int)(long)value));
                else if (typeInfo.Type == typeof(DateTime))
                {
                    // DateTime.Parse reads the text using the current culture's formats.
                    if (value is string)
                        list.AddUpdate(fieldName, null, (DateTime?) DateTime.Parse((string) value));
                    else
                        list.AddUpdate(fieldName, null, (DateTime?) (DateTime) value);
                }
                else
                {
                    // Any other property type, such as decimal, throws unless
                    // ignoreUnsupportedFields is set, in which case the entry is skipped.
                    if (!ignoreUnsupportedFields)
                        throw new NotImplementedException("Field " + fieldName + " has unsupported type " +
                                                          typeInfo.Type);
                }
            }

            return list.ToArray();
        }

        private static void PruneBlock(BlockType block)
        {
        }

        /// <summary>
        /// Diffs oldVersion into newVersion and returns a block holding the field actions and the
        /// ACL actions. oldVersion must be non-null because GetActions is called on it. newVersion
        /// may be null, and the ACLs are then taken from oldVersion.
        /// </summary>
        public static BlockType GetUpdateBlock<T>(this T oldVersion, T newVersion, ActionsContext ctx = null)
            where T : class, IVersioned
        {
            // A fresh context is used when ctx is null. The Object choice below still tests the
            // original ctx, so an omitted ctx always puts newVersion on the block.
            List<DocumentAction> actions = oldVersion.GetActions(ctx ?? new ActionsContext(), newVersion);
            BlockType block = new BlockType()
            {
                Object = ctx != null && ctx.SetPrevObjectToBlock ? (IProcessActions) oldVersion : (IProcessActions) newVersion,
                DocumentAction = actions.Cast<DocumentActionType>().ToBindingList(),
                AccessControlAction = ((IProcessActions) (newVersion ?? oldVersion)).GetAcls().Cast<AccessControlActionType>().ToBindingList()
            };
            // Child blocks are derived from the actions just assigned, so this call has to come
            // after DocumentAction is set.
            block.SetChildBlocks();
            PruneBlock(block);

            // The new block is chained after the leaf of oldVersion's main chain, so replaying
            // that chain runs this update after all earlier ones.
            if (oldVersion.Block != null)
                block.SetPrevBlocks(oldVersion.Block.GetMainChainLeafBlock(null));

            // A block that newVersion already holds is kept. The new block is only attached when
            // newVersion has none.
            if (newVersion != null && newVersion.Block == null)
            {
                newVersion.Block = block;
            }

            return block;
        }

        /// <summary>
        /// The ACL actions come from comparing the previous access control against the current one,
        /// so equal settings are expected to yield none.
        /// </summary>
        public static List<AccessControlAction> GetAcls(this IProcessActions o)
        {
            return o.AccessControlPrev.GetAcls(o.AccessControl);
        }

        public static void ApplyChanges<T>(this IEnumerable<BlockType> blocks)
            where T : class, IVersioned<T>, IProcessActions

        {
            // Each replay gets its own fresh processing context.
            BlockType.Ctx ctx = new BlockType.Ctx();
            // Replay starts from the chain head (StartBlock), wherever it stands in the sequence.
            // An empty sequence does nothing.
            if (blocks.Any())
                blocks.StartBlock().ProcessChain<T>(ctx);
        }

        /// <summary>
        /// Replays the blocks onto target, the object held where the update points; with no target
        /// (null) the chain head's own object is used, as above.
        /// </summary>
        public static void ApplyChanges<T>(this IEnumerable<BlockType> blocks, T target)
            where T : class, IVersioned<T>, IProcessActions
        {
            // The target only replaces the chain head's object when one is given and there is at
            // least one block to replay.
            if (target != null && blocks.Any())
                blocks.StartBlock().Object = target;
            ApplyChanges<T>(blocks);
        }

        /// <summary>
        /// Returns the only block none of whose PrevBlocks lie inside the sequence. Example: with A
        /// and B, where B.PrevBlocks is {A}, the result is A. Single throws if no block qualifies,
        /// including for an empty sequence. It also throws if several qualify, such as two unlinked
        /// chains.
        /// </summary>
        public static BlockType StartBlock(this IEnumerable<BlockType> blocks)
        {
            HashSet<BlockType> hash = blocks.ToHashSet();
            return blocks.Single(o => o.PrevBlocks.All(x => !hash.Contains(x)));
        }

        public static T GetValue<T>(this DocumentActionType a)
            where T : class, IVersioned<T>, IProcessActions
        {
            // A value that was built through child blocks is obtained by replaying their chain
            // with the action's own context.
            if (a.ChildBlocks.Any())
            {
                return a.ChildBlocks.StartBlock().ProcessChain<T>(a.Ctx);
            }

            // Without child blocks a value is returned only when exactly one AnyValue is present.
            // Zero or several give null. A stored item of another type makes the cast throw.
            return a != null
                   && a.Value != null
                   && a.Value._choice_0.AnyValue != null
                   && a.Value._choice_0.AnyValue.Count == 1
                ? (T) a.Value._choice_0.AnyValue[0]
                : null;
        }

        /// <summary>
        /// Replays incoming's changes onto existing and returns existing, now changed in place.
        /// incoming.Block must have exactly one next block, or Single throws.
        /// </summary>
        public static T MergeObjects<T>(this T existing, T incoming)
            where T : class, IVersioned<T>, IProcessActions
        {
            BlockType main = incoming.Block.NextBlocks.Single();
            // The processed flag is cleared so the chain, which may already have run once, is
            // processed again.
            main.SetProcessed(false);
            main.Object = existing;
            // ACL actions are applied before the document actions of the chain.
            main.ProcessAcls();
            main.ProcessChain<T>(new BlockType.Ctx());
            return existing;
        }

        /// <summary>
        /// Resolves the action's value as GetValue&lt;T&gt; does, then merges it with any object
        /// already held by ctx under the same key.
        /// </summary>
        public static T GetValue<T, Tkey>(this DocumentActionType a, ActionsContext ctx, Func<T, Tkey> getKey)
            where T : class, IVersioned<T>, IProcessActions
        {
            T val = GetValue<T>(a);
            return GetValue<T, Tkey>(val, ctx, getKey);
        }

        public static T GetValue<T, Tkey>(T val, ActionsContext ctx, Func<T, Tkey> getKey)
            where T : class, IVersioned<T>, IProcessActions
        {
            // create objects: the key of the updated object could have been updated/changed
            List<object> objs = ctx.GetObjects(typeof(T));
            // Looks for an object in the context whose key equals the key of val.
            T existing = objs.Cast<T>().GetUniqueValue(getKey(val), getKey);
            if (existing != null)
            {
                // On a match, val's chain is replayed onto the existing object, so callers always
                // get the one instance per key.
                existing.MergeObjects(val);
                return existing;
            }

            // With no match, val is added to the list that GetObjects returned and is returned
            // unchanged.
            objs.Add(val);
            return val;
        }

        public static IEnumerable<T> GetValues<T>(this DocumentActionType a)
            where T : class, IProcessActions
        {
            // With child blocks, the result is always exactly one replayed object.
            if (a.ChildBlocks.Any())
                return new[] {a.ChildBlocks.StartBlock().ProcessChain<T>(a.Ctx)};

            // Otherwise the result has one item when AnyValue holds exactly one entry, and no
            // items in every other case. Cast is lazy, so an item of the wrong type throws only
            // when the result is enumerated.
            return a != null
                   && a.Value != null
                   && a.Value._choice_0.AnyValue != null
                   && a.Value._choice_0.AnyValue.Count == 1
                ? a.Value._choice_0.AnyValue.Cast<T>()
                : new T[] {};
        }

        public static T GetPrevValue<T>(this DocumentActionType a)
            where T : class
        {
            // Same single-value rule as GetValue, applied to PrevValue. There is no child-block
            // path here.
            return a != null
                   && a.PrevValue != null
                   && a.PrevValue._choice_0.AnyValue != null
                   && a.PrevValue._choice_0.AnyValue.Count == 1
                ? (T) a.PrevValue._choice_0.AnyValue[0]
                : null;
        }

        /// <summary>
        /// Adds one row with the encoded kind, path, key and diff. The path is indented by one dash
        /// per nesting level; level 2, for example, gives the prefix "--&amp;nbsp;". The diff HTML
        /// is inserted as is, unless it contains "data:image", in which case an img tag built from
        /// the encoded Value text is shown instead.
        /// </summary>
        private static void ToRow(this DocumentActionType a, HtmlUtil.HtmlTable table, int level,HtmlContext ctx)
        {
            string[] arr = new[]
            {
                WebUtility.HtmlEncode(a.ActionKind), (level> 0 ?  new String('-', level) + "&nbsp;":"")  + WebUtility.HtmlEncode(a.FullPath)
                , WebUtility.HtmlEncode(a.Key), a.HtmlDiff.Contains("data:image")? "<img src=\""+WebUtility.HtmlEncode(a.Value + "")+"\">" : a.HtmlDiff
            };

            table.AddRow(arr);
            foreach (BlockType blk in a.ChildBlocks)
            {
                // Each child block is rendered as a whole nested HTML fragment in a single cell
                // that spans all four columns.
                HtmlUtil.HtmlTable.Row r = new HtmlUtil.HtmlTable.Row
                {
                    ColSpan = new List<int>{}, Values = new List<string> {}
                };

                r.ColSpan.Add(arr.Length);
                r.Values.Add(blk.ToHtml(ctx));
                table.Rows.Add(r);
            }

            // Child actions follow their child blocks as rows one level deeper.
            foreach (DocumentActionType child in a.ChildActions)
                child.ToRow(table, level + 1,ctx);
        }

        public static string ToHtmlGrouped(this IEnumerable<DocumentAction> actions)
        {
            // Casts to DocumentActionType so both list types share the grouped renderer.
            return ToHtmlGrouped(actions.Cast<DocumentActionType>());
        }

        /// <summary>
        /// Renders a flat, deduplicated table. An empty input gives an empty string, with no meta
        /// tag.
        /// </summary>
        public static string ToHtmlGrouped(this IEnumerable<DocumentActionType> actions)
        {
            if (!actions.Any())
                return "";
            HtmlUtil.HtmlTable t = new HtmlUtil.HtmlTable(new[] {"action", "path", "key","diff"});
            // Full paths are computed before flattening, so child actions already carry their full
            // paths when they replace their parent.
            foreach (DocumentActionType o in actions)
                o.ComputeFullPaths();
            // Only one level is flattened: an action with child actions is replaced by those
            // children, and any deeper children are not expanded.
            actions =
                actions.SelectMany(o => o.ChildActions.Any() ? o.ChildActions.ToArray() : new[] {o}).ToList();
            // Rows with the same full path, diff and kind merge into one row with the keys joined.
            // Example: two "delete" actions on the same path with keys 1 and 2 become one row with
            // key "1, 2". The merged rows carry only these four fields.
            actions = actions.GroupBy(o => new Tuple<string,string,string>(o.FullPath,o.HtmlDiff,o.ActionKind))
                .Select(g => new DocumentActionType() {FullPath = g.Key.Item1, HtmlDiff = g.Key.Item2, ActionKind = g.Key.Item3,
                    Key = g.Select(x => x.Key).Join(", ") })
                .ToList();
            // Sorting by kind descending lists update, set, insert, delete and create in that
            // order. Within each kind, rows are sorted by path and then by key.
            foreach (DocumentActionType a in actions
                .OrderByDescending(o => o.ActionKind)
                .ThenBy(o => o.FullPath)
                .ThenBy(o => o.Key)

            )
            {
                a.ToRow(t, 0,new HtmlContext());
            }

            // The meta tag declares UTF-8 so the fragment displays correctly when opened on its
            // own.
            return "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" + t.ToHtml();
        }

        /// <summary>
        /// Unlike ToHtmlGrouped, this keeps every action, with its nesting and child blocks, in
        /// input order, and one shared HtmlContext is passed to every row.
        /// </summary>
        public static string ToHtml(this IEnumerable<DocumentActionType> actions, HtmlContext ctx)
        {

            if (!actions.Any())
                return "";
            HtmlUtil.HtmlTable t = new HtmlUtil.HtmlTable(new[] { "action", "path", "key", "diff" });
            foreach (DocumentActionType a in actions)
                a.ComputeFullPaths();
            foreach (DocumentActionType a in actions)
            {
                a.ToRow(t, 0, ctx);

            }

            return "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" + t.ToHtml();
        }


        public static string ToHtml(this IEnumerable<AccessControlActionType> acls)
        {
            if (!acls.Any())
                return "";
            HtmlUtil.HtmlTable t = new HtmlUtil.HtmlTable(new[] { "deny/grant", "identity" });
            foreach (AccessControlActionType acl in acls)
            {
                // Deny is nullable. Only true renders as "deny", while null or false render as
                // "grant".
                if (acl.Deny == true)
                    t.AddRow(new[]
                    {
                        "deny",
                        diff_match_patch.GetDeletedSpan(acl.Identity.Select(
                            o => o.Name + " " + o.Address).Join(", "))
                    });
                else
                    t.AddRow(new[]
                    {
                        "grant",
                        diff_match_patch.GetNewSpan(acl.Identity.Select(
                            o => o.Name + " " + o.Address).Join(", "))
                    });
            }

            return "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" + t.ToHtml();
        }

        /// <summary>
        /// Searches every block of the document, in the order GetAllBlocks yields them, for the
        /// first whose object is a T that matches the predicate. It throws when none is found.
        /// </summary>
        public static AccessControl GetAccessControlByObjectMatch<T>(this Document doc, Func<T, bool> isMatch)
            where T : class
        {
            var block = doc.GetAllBlocks(true).FirstOrDefault(o => o.Object is T && isMatch((T) o.Object));
            if (block == null)
                throw new Exception("Block not found");
            return block.Object.AccessControl;
        }

        public static AccessControl GetAccessControlByObject<T>(this Document doc, T x)
            where T : class, IProcessActions
        {
            // The access control is read directly from the object.
            return x.AccessControl;
        }

        public static void AddObjectUpdate<T>(this List<DocumentAction> actions, ActionsContext ctx, string fieldName,
            T oldValue,
            T newValue)
            where T : class, IVersioned
        {
            // Without a key selector, the actions this produces carry no Key.
            AddObjectUpdate<T, object>(actions, ctx, fieldName, oldValue, newValue, null);
        }

        /// <summary>
        /// Compares one nested object field. Null to value gives "set" with creation blocks. Value
        /// to null gives "delete". Value to value gives an "update" only if the two differ. Both
        /// null gives no action.
        /// </summary>
        public static void AddObjectUpdate<T, Tkey>(this List<DocumentAction> actions, ActionsContext ctx,
            string fieldName,
            T oldValue,
            T newValue, Func<T, Tkey> getKey)
            where T : class, IVersioned
        {
            if (oldValue == null && newValue != null)
            {
                DocumentAction action = new DocumentAction()
                {
                    ActionKind = "set", Path = fieldName,
                    ChildBlocks = GetCreateBlockSplitted(ctx, newValue)
                };
                // The key is taken from newValue here and from oldValue for the delete below,
                // converted to a string.
                if (getKey != null)
                    action.Key = getKey(newValue) + "";
                actions.Add(action);
            }
            else if (oldValue != null && newValue == null)
            {
                DocumentAction action = new DocumentAction()
                {
                    ActionKind = "delete", Path = fieldName,
                };
                if (getKey != null)
                    action.Key = getKey(oldValue) + "";
                actions.Add(action);
            }
            else if (oldValue != null && newValue != null)
            {
                ctx.AddUpdate(actions, fieldName, oldValue, newValue, getKey);
            }
        }

        /// <summary>
        /// Wraps already computed child actions as a single "update" action on fieldName.
        /// </summary>
        public static void AddObjectUpdate(this List<DocumentAction> actions, string fieldName,
            List<DocumentAction> childActions)
        {
            DocumentAction action = new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                ChildActions = childActions.Cast<DocumentActionType>().ToBindingList()
            };
            actions.Add(action);
        }

        public static void AddObjectCollectionUpdate(this List<DocumentAction> actions, ActionsContext ctx,
            string fieldName,
            IEnumerable<object> oldItems, IEnumerable<object> newItems)

        {
            // Null collections become empty arrays. Each item must be IVersioned, or the cast
            // throws.
            actions.AddObjectCollectionUpdate<IVersioned>(ctx, fieldName,
                oldItems == null ? new IVersioned[] { }.ToArray() : oldItems.Cast<IVersioned>().ToArray(),
                newItems == null ? new IVersioned[] { }.ToArray() : newItems.Cast<IVersioned>().ToArray());
        }

        /// <summary>
        /// Value equality of two versions: comparing them yields no actions.
        /// </summary>
        public static bool AreEqual<T>(T a, T b) where T : class, IVersioned
        {
            // Reference-equal versions, including two nulls, are equal. A null paired with a
            // non-null version is never equal.
            return a == b || (a != null && b != null && a.GetActions(new ActionsContext(), b).Count == 0);
        }

        /// <summary>
        /// Items without a key are matched by identity: each item is its own key.
        /// </summary>
        public static void AddObjectCollectionUpdate<T>(this List<DocumentAction> actions, ActionsContext ctx,
            string fieldName, IEnumerable<T> oldItems, IEnumerable<T> newItems)
            where T : class, IVersioned
        {
            actions.AddObjectCollectionUpdate<T, T>(ctx, fieldName, oldItems, newItems, o => o);
        }

        /// <summary>
        /// The create action's value is the node URI of the object's runtime type, as given by
        /// NodeUri.GetNodeUri.
        /// </summary>
        public static DocumentAction GetCreateAction(object o)
        {
            DocumentAction action =
                new DocumentAction()
                {
                    ActionKind = "create",
                    Value = new AnyValueType()
                    {
                        _choice_0 = new AnyValueType.__choiceType_0() {StringValue = NodeUri.GetNodeUri(o.GetType())}
                    }
                };

            return action;
        }

        public static void AddCreateAction(this List<DocumentAction> actions, object o)
        {
            DocumentAction action = GetCreateAction(o);
            // Keeps at most one create action, always at index 0. An existing leading create
            // action is replaced instead of a second one being inserted.
            if (actions.Count > 0 && actions[0].ActionKind == "create")
                actions[0] = action;
            else
                actions.Insert(0, action);
        }

        /// <summary>
        /// Matches old and new items by key. Example: old keys {1,2} and new keys {2,3} give
        /// "delete" for 1, an "update" for 2 only if it changed, and "insert" for 3. Deletes and
        /// updates follow the order of the old items, and inserts follow at the end in the order of
        /// the new items.
        /// </summary>
        public static void AddObjectCollectionUpdate<T, Tkey>(this List<DocumentAction> actions, ActionsContext ctx,
            string fieldName,
            IEnumerable<T> oldItems,
            IEnumerable<T> newItems
            , Func<T, Tkey> getKey)
            where T : class, IVersioned

        {
            if (newItems == null)
                newItems = new T[] { };
            if (oldItems == null)
                oldItems = new T[] { };
            // ClearCache is called on newItems before any GetUniqueValue lookup against it.
            newItems.ClearCache();

            HashSet<T> u = new HashSet<T>();
            foreach (T oldItem in oldItems)
            {
                Tkey tkey = getKey(oldItem);
                T newItem = newItems.GetUniqueValue(tkey, getKey);

                if (newItem != null) //Update
                {
                    ctx.AddUpdate(actions, fieldName, oldItem, newItem, getKey);
                    // Matched new items are recorded so that they are not treated as inserts.
                    u.Add(newItem);
                }
                else
                {
                    actions.Add(new DocumentAction()
                    {
                        ActionKind = "delete", Key = tkey + "", Path = fieldName,
                    });
                }
            }

            // Except compares by the default equality of T and also drops duplicates, so an item
            // repeated in newItems is inserted once.
            BindingList<T> added = newItems.Except(u).ToBindingList();
            if (added.Any())
            {
                actions.AddRange(added.Select(o => new DocumentAction()
                {
                    ActionKind = "insert", Path = fieldName, Key = getKey(o) + "",
                    ChildBlocks = GetCreateBlockSplitted(ctx, o)
                }));
            }
        }

        /// <summary>
        /// Works like GetCreateBlock, but the object is registered in CreateBlockByObject only
        /// after its actions are built, so a nested GetActions call that reaches the same object
        /// does not see this block.
        /// </summary>
        public static BlockType GetCreateBlock2<T>(ActionsContext ctx, T o) where T : class, IVersioned, IProcessActions
        {
            BlockType block;
            ctx.CreateBlockByObject.TryGetValue(o, out block);
            if (block == null)
            {
                // A block that already carries a CMS signature is reused unchanged rather than
                // rebuilt.
                if (o.Block != null && o.Block.CmsSignature != null)
                    block = o.Block;
                else
                {
                    block = new BlockType()
                    {
                        DocumentAction = o.GetActions(ctx, null).Cast<DocumentActionType>().ToBindingList(),
                        Object = o,
                        AccessControlAction = o.GetAcls().Cast<AccessControlActionType>().ToBindingList()
                    };
                    block.SetChildBlocks();
                    o.Block = block;
                }

                ctx.CreateBlockByObject.Add(o, block);
            }

            return block;
        }

        private static bool IsValidCreateAction(DocumentActionType a)
        {

            // An action counts as plain when it has no child blocks.
            return !a.ChildBlocks.Any();

        }

        /// <summary>
        /// Actions that have child blocks are moved into a second block chained after the first.
        /// The first block then holds only plain field values. If every action is plain, or the
        /// block is signed and so must stay as it is, a one-element list is returned.
        /// </summary>
        public static BindingList<BlockType> GetCreateBlockSplitted<T>(ActionsContext ctx, T o)
            where T : class, IVersioned
        {
            BlockType block = GetCreateBlock(ctx, o);

            BindingList<BlockType> list = new BindingList<BlockType>() {block};
            if (block.CmsSignature != null || block.DocumentAction.All(IsValidCreateAction))
                return list;
            BindingList<DocumentActionType> arr = block.DocumentAction;
            // The first block keeps only the plain actions, together with the ACL actions it
            // already had.
            block.DocumentAction = arr.Where(IsValidCreateAction).ToBindingList();
            // The second block shares the object but carries no ACL actions.
            BlockType block2 = new BlockType()
            {
                Object = block.Object,
                DocumentAction = arr.Where(x => !IsValidCreateAction(x)).ToBindingList()
            };
            if (block2.DocumentAction.Any())
            {
                // Chaining block2 after block means a replay sets the plain field values before it
                // handles the nested objects.
                block2.SetPrevBlock(block);
                list.Add(block2);
            }

            return list;
        }

        /// <summary>
        /// Returns the single creation block for o within ctx, building it only the first time o is
        /// seen.
        /// </summary>
        public static BlockType GetCreateBlock<T>(ActionsContext ctx, T o)
            where T : class, IVersioned
        {
            BlockType block;
            ctx.CreateBlockByObject.TryGetValue(o, out block);
            if (block == null)
            {
                // A signed existing block is registered and returned as it is.
                if (o.Block != null && o.Block.CmsSignature != null)
                {
                    block = o.Block;
                    ctx.CreateBlockByObject.Add(o, block);
                }
                else
                {
                    block = new BlockType()
                    {
                        Object = o
                    };
                    // o is registered before GetActions runs, so a nested call that reaches o
                    // again gets this same block instead of building another.
                    ctx.CreateBlockByObject.Add(o, block);
                    block.DocumentAction = o.GetActions(ctx, null).Cast<DocumentActionType>().ToBindingList();
                    block.AccessControlAction = ((IProcessActions) o).GetAcls().Cast<AccessControlActionType>().ToBindingList();
                    block.SetChildBlocks();
                    // o keeps its creation block, so that GetUpdateBlock and AddUpdate can later
                    // chain updates after it.
                    o.Block = block;
                }
            }

            return block;
        }

        /// <summary>
        /// Builds, or reuses from UpdateBlockByObject, the update block for newValue and, if that
        /// block has any content, adds an "update" action that points to it.
        /// </summary>
        private static void AddUpdate<T, Tkey>(this ActionsContext ctx, List<DocumentAction> actions, string fieldName,
            T oldValue,
            T newValue, Func<T, Tkey> getKey)
            where T : class, IVersioned

        {
            BlockType b;
            ctx.UpdateBlockByObject.TryGetValue(newValue, out b);
            if (b == null)
            {
                // The block's object is the old version only when the context asks for it.
                b = new BlockType()
                {
                    Object = ctx.SetPrevObjectToBlock ? oldValue : newValue
                };
                // The block is registered before the diff is computed, for the same reason as in
                // GetCreateBlock.
                ctx.UpdateBlockByObject.Add(newValue, b);
                BindingList<DocumentActionType> list =
                    oldValue.GetActions(ctx, newValue).Cast<DocumentActionType>().ToBindingList();
                // ACL changes are compared only when the context does not ignore access control
                // and newValue already has a block. Otherwise the list is empty.
                BindingList<AccessControlActionType> list2 = ctx.IgnoreAccessControl || newValue.Block == null
                    ? new BindingList<AccessControlActionType>()
                    : oldValue.AccessControl.GetAcls(newValue.AccessControl).Cast<AccessControlActionType>()
                        .ToBindingList();

                if (list.Any() || list2.Any())
                {
                    b.DocumentAction = list;
                    b.AccessControlAction = list2;
                    b.SetChildBlocks();
                    // The update is chained after newValue's chain when it exists, otherwise after
                    // oldValue's chain, and is left unchained if neither exists.
                    if (newValue.Block != null)
                        b.SetPrevBlocks(newValue.Block.GetMainChainLeafBlock(null));
                    else if (oldValue.Block != null)
                        b.SetPrevBlocks(oldValue.Block.GetMainChainLeafBlock(null));
                }
                else
                {
                    // A block with no changes is removed from the map, so no empty update block is
                    // ever kept or emitted.
                    ctx.UpdateBlockByObject.Remove(newValue);
                    b = null;
                }
            }

            if (b != null && (b.DocumentAction.Any() || b.AccessControlAction.Any()))
            {
                DocumentAction action = new DocumentAction()
                {
                    ActionKind = "update",
                    Path = fieldName,
                    ChildBlocks = new BindingList<BlockType> {b}
                };
                // The key comes from oldValue, matching the key used for the delete actions in the
                // collection update.
                if (getKey != null)
                    action.Key = getKey(oldValue) + "";
                actions.Add(action);
            }
        }

        /// <summary>
        /// Stores both whole objects directly as single AnyValue items, with no child blocks.
        /// GetValue and GetPrevValue can read them back because each holds exactly one item.
        /// </summary>
        public static void AddObjectUpdate_Obsolete<T>(this List<DocumentAction> actions, string fieldName,
            T oldValue,
            T newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType
                {
                    _choice_0 = new AnyValueType.__choiceType_0() {AnyValue = new BindingList<object> {newValue}}
                },
                PrevValue = new AnyValueType
                {
                    _choice_0 = new AnyValueType.__choiceType_0() {AnyValue = new BindingList<object> {oldValue}}
                }
            });
        }

        /// <summary>
        /// Each typed overload fills the same choice field on both Value and PrevValue. Null on
        /// either side is kept as given.
        /// </summary>
        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, byte[] oldValue,
            byte[] newValue)
        {
            DocumentAction action = new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType
                {
                    _choice_0 = new AnyValueType.__choiceType_0() {Base64BinaryValue = newValue}
                },
                PrevValue = new AnyValueType
                {
                    _choice_0 = new AnyValueType.__choiceType_0() {Base64BinaryValue = oldValue}
                }
            };
            actions.Add(action);
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, string oldValue,
            string newValue)
        {
            DocumentAction action = new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {StringValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {StringValue = oldValue}}
            };
            actions.Add(action);
        }


        /// <summary>
        /// int goes to IntValue, while long and BigInteger use the separate LongValue and
        /// IntegerValue fields.
        /// </summary>
        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, int? oldValue, int? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {IntValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {IntValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, decimal? oldValue,
            decimal? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DecimalValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DecimalValue = oldValue}}
            });
        }

        /// <summary>
        /// BigInteger goes to IntegerValue, so integers of any size fit.
        /// </summary>
        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, BigInteger? oldValue,
            BigInteger? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {IntegerValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {IntegerValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, long? oldValue, long? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {LongValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {LongValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, bool? oldValue, bool? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {BooleanValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {BooleanValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, float? oldValue,
            float? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {FloatValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {FloatValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, double? oldValue,
            double? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DoubleValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DoubleValue = oldValue}}
            });
        }

        /// <summary>
        /// The year-only and year-month types use their own GYear and GYearMonth choice fields.
        /// </summary>
        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, AtomicTypes.Year? oldValue,
            AtomicTypes.Year? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {GYearValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {GYearValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName,
            AtomicTypes.YearMonth? oldValue,
            AtomicTypes.YearMonth? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {GYearMonthValue = newValue}},
                PrevValue =
                    new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {GYearMonthValue = oldValue}}
            });
        }

        /// <summary>
        /// GetActionsFromHashtable calls this overload with a null previous value.
        /// </summary>
        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, DateTime? oldValue,
            DateTime? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DateTimeValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DateTimeValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, AtomicTypes.Time? oldValue,
            AtomicTypes.Time? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {TimeValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {TimeValue = oldValue}}
            });
        }

        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, AtomicTypes.Date? oldValue,
            AtomicTypes.Date? newValue)
        {
            actions.Add(new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DateValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {DateValue = oldValue}}
            });
        }

        /// <summary>
        /// GetActionsFromHashtable calls this overload for Guid properties, with a null previous
        /// value.
        /// </summary>
        public static void AddUpdate(this List<DocumentAction> actions, string fieldName, Guid? oldValue,
            Guid? newValue)
        {
            DocumentAction action = new DocumentAction()
            {
                ActionKind = "update", Path = fieldName,
                Value = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {GuidValue = newValue}},
                PrevValue = new AnyValueType {_choice_0 = new AnyValueType.__choiceType_0() {GuidValue = oldValue}}
            };
            actions.Add(action);
        }
    }
}
