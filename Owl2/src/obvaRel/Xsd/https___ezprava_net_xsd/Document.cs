using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using static obvaRel.Crypto.Cms;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd {
    /// <summary>
    /// The XML binding for the Document element. SigningCert is supplied by the caller, while
    /// LastBlock is written only by AddBlock; neither field is copied by CopyTo or Clone.
    /// </summary>
    [Field(NodeUri = "https://ezprava.net/xsd:Document")]
    public class Document : DocumentType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Certificate to sign blocks with. Must be set to use "Save" and "Merge" methods.
        /// </summary>
        public X509Certificate2 SigningCert;

        /// <summary>
        /// Contains last added block after "AddBlock" method was called. NULL if AddBlock wasn't called.
        /// </summary>
        public BlockType LastBlock;

        /// <summary>
        /// Serializes document object to XML
        /// </summary>
        /// <param name="xw">Destination XmlWriter</param>
        public override void Serialize(System.Xml.XmlWriter xw) {
            // Writes only the content inherited from the base type, without a wrapping element;
            // SerializeAsElement adds the Document element around it.
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Opens the Document element in its namespace, so the output can be read back by
            // Deserialize.
            xw.WriteStartElement(@"Document", @"https://ezprava.net/xsd");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on a Document start element. A mismatch is only recorded on the
        /// reader and parsing goes on, so errors pile up for a later ThrowExceptionsIfAny. Children
        /// are read in a fixed order: an optional AccessControl, then zero or more Block elements.
        /// For a non-empty element, Block is always replaced by a new list, which is empty when
        /// there are no Block children; for an empty element, Block is left as the constructor set
        /// it.
        /// </summary>
        public static Document Deserialize(XmlReaderEx xr) {
            if(!CanDeserialize(xr, @"Document", @"https://ezprava.net/xsd"))
                xr.AddException(new UnexpectedNodeException(@"'https://ezprava.net/xsd:Document'", xr));
            var _o = new Document();
            if(!xr.IsEmptyElement) {
                // Remembers the Document element's depth so that unread children can be skipped
                // until the reader is back at this level.
                int _d = xr.Depth;
                xr.ObjectParsingStart(_o);
                xr.Read();
                if(AccessControlType.CanDeserialize(xr, @"AccessControl", @"https://ezprava.net/xsd"))
                    _o.AccessControl = AccessControlType.Deserialize(xr);
                var _c = new System.ComponentModel.BindingList<BlockType>();
                while(BlockType.CanDeserialize(xr, @"Block", @"https://ezprava.net/xsd")) {
                    _c.Add(BlockType.Deserialize(xr));
                }
                _o.Block = _c;
                // Anything left after the last Block, such as unknown elements, is read past until
                // the depth returns to that of the Document end tag.
                if(!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                    while(xr.Read() && xr.Depth != _d) {
                        // consume the unrecognized or handled child element
                    }
            }
            else
                xr.ObjectParsingStart(_o);
            // Moves past the end tag, or past the empty element, so the caller's reader stands on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(_o);
            return _o;
        }

        /// <summary>
        /// Parse errors, content left after the document and any thrown exception are all gathered
        /// on the reader and raised together by ThrowExceptionsIfAny, so a document is returned
        /// only when nothing was recorded.
        /// </summary>
        public static Document Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, path: path)) {
                Document _o = null;
                try {
                    _o = Deserialize(xr);
                    // Content after the Document element counts as an error even when the element
                    // itself parsed cleanly.
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return _o;
            }
        }

        public static Document Deserialize(String s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Document.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static Document DeserializeFromFile(string path) {
            using(var fs = System.IO.File.OpenRead(path)) {
                return Document.Deserialize(fs);
            }
        }

        /// <summary>
        /// Reads the whole file into memory asynchronously, then parses that memory stream
        /// synchronously.
        /// </summary>
        public static async Task<Document> DeserializeFromFileAsync(string path) {
            using(var ms = new System.IO.MemoryStream())
            using(var fs = System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // Rewinds the memory stream, because copying left its position at the end.
                ms.Position = 0;
                var _o = Document.Deserialize(ms);
                return _o;
            }
        }

        /// <summary>
        /// True only on an Element node whose local name and namespace match exactly; end tags and
        /// text never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Deep copy in which the context supplies the destination instance for each source object,
        /// and AfterCopy runs last. An empty or null source Block list clears an existing
        /// destination list rather than replacing it, so a null destination list stays null.
        /// </summary>
        public Document CopyTo(Document dest, MappingContext ctx) {
            if(AccessControl != null)
                dest.AccessControl = AccessControl.CopyTo(ctx.GetInstance<AccessControlType>(AccessControl), ctx);
            else
                dest.AccessControl = null;
            if(Block != null && Block.Any())
                dest.Block = Block.Select(o => o.CopyTo(ctx.GetInstance<BlockType>(o), ctx)).ToBindingList();
            else if(dest.Block != null) dest.Block.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh MappingContext, so nothing from earlier copies is reused.
        /// </summary>
        public Object Clone() {
            return CopyTo(new Document(), new MappingContext());
        }

        public Document CopyToAtomic(Document dest) {
            return dest;
        }

        /// <summary>
        /// Returns the node already mapped to this document when the map has one. Otherwise a node
        /// named "Document" is created and filled by the base type.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            Node node;
            // Without a node map a new one is used, as BlockType does.
            if(ctx == null) ctx = new MappingContextBase();
            if(ctx.TryGetNode(this, out node)) {
                return node;
            }
            if(_n == null) _n = new Node { Name = "Document" };
            return base.ToNode(_n, ctx);
        }

        // returns parentAction (of a parent block)
        private DocumentActionType GetParentAction(BlockType block) {
            // Looks for the action that contains a block. Direct ParentActions come first, and
            // only the first of them is used. Otherwise the search follows the single previous
            // block, found by hash, recursively. Example: C's previous block is B, B's is A, and A
            // sits under action P; C and B have no parent actions, so C resolves to P.
            if(block.ParentActions.Any()) {
                if(block.ParentActions.Count() > 1)
                    Trace.WriteLine("!!! Multiple parent actions for block " + block.Summary);
                return block.ParentActions.First();
            }
            else if(block.PrevBlocks.Any()) {
                // A block merging several branches has no single parent to follow, so it is
                // rejected here.
                if(block.PrevBlocks.Count > 1)
                    throw new Exception("Multiple PrevBlocks for " + block);
                // An unsigned prev block, or one not found by hash, yields no parent action.
                var prevHash = block.PrevBlocks.Single().Hash;
                var prev = prevHash == null ? null : FindBlockByHashOrNull(prevHash);
                return prev == null ? null : GetParentAction(prev);
            }
            else
                return null;
        }

        /// <summary>
        /// Imports block and returns last added blocks in chain.
        /// </summary>
        public BlockType[] ImportBlock(BlockType block, BlockType lastBlock = null, bool generateParentUpdateBlocks = false) {
            // Embedded mode applies when the one linked previous block is unsigned, when any
            // previous hash is null, or when the block names no previous hashes but the caller
            // supplies lastBlock. In that mode the block's actions are merged into lastBlock
            // instead of adding a new block.
            var embeddedCmsBlocksMode = (block.PrevBlocks.Count == 1 && block.PrevBlocks.Single().Hash == null) || block.PrevBlockHashes.Any(o => o == null) || (!block.PrevBlockHashes.Any() && lastBlock != null);
            // A block whose several previous blocks mix signed and unsigned ones cannot be handled
            // by either mode.
            if(block.PrevBlocks.Count > 1 && block.PrevBlocks.Any(o => o.Hash == null))
                throw new Exception("Some prev blocks are signed and some not - TODO");
            if(embeddedCmsBlocksMode) {
                // Each action moves onto lastBlock, and its child blocks are re-registered under
                // that action on lastBlock.
                foreach(var da in block.DocumentAction) {
                    lastBlock.DocumentAction.Add(da);
                    lastBlock.SetChildBlocks(da.ChildBlocks, da, true);
                }
                // Shares lastBlock's object, so ApplyChanges and ProcessAcls act on the same
                // instance.
                block.Object = lastBlock.Object;
                block.ApplyChanges();
                block.ProcessAcls();
                return new[] { lastBlock };
            }
            else {
                // Resolves previous blocks from their hashes when none are linked. FindBlockByHash
                // throws when a hash matches no signed block in this document.
                if(!block.PrevBlocks.Any())
                    block.SetPrevBlocks(block.PrevBlockHashes.Select(FindBlockByHash));
                var result = new List<BlockType>();
                // The block is imported once per previous block, and the results from each branch
                // are concatenated.
                foreach(var prevBlock in block.PrevBlocks)
                    result.AddRange(ImportBlockInternal(block, prevBlock, generateParentUpdateBlocks));
                return result.ToArray();
            }
        }

        /// <summary>
        /// Returns null if block cannot be imported as creation, return not null otherwise with blocks that were
        /// successfully imported.
        /// </summary>
        public BlockType[] ImportCreateBlock(BlockType block, Type itemType, string collectionPath) {
            // Applies only when the first action is "create" and its value equals the node URI of
            // itemType. The created chain is then wrapped in an "insert" action at collectionPath,
            // appended after the single leaf of the root block's main chain.
            if(block.DocumentAction.Any() && block.DocumentAction[0].ActionKind == "create" && block.DocumentAction[0].Value._choice_0.StringValue == NodeUri.GetNodeUri(itemType)) {
                var ch = GetRootBlock();
                var leafs = ch.GetMainChainLeafBlock(collectionPath);
                // More than one leaf is rejected, and Single also throws when there is none.
                if(leafs.Length > 1) throw new Exception("Multiple leaf blocks");
                var target = leafs.Single();
                var da2 = new DocumentAction { ActionKind = "insert", Path = collectionPath };
                var chain = block.GetChain();
                da2.ChildBlocks.AddRange(chain);
                // The wrapper points to target only by hash. When target is signed, ImportBlock
                // resolves it normally. When target is unsigned its hash is null, which selects
                // embedded mode, and the insert action is merged straight into target.
                var block2 = new Block {
                    DocumentAction = new System.ComponentModel.BindingList<DocumentActionType> { da2 },
                    PrevBlockHashes = new System.ComponentModel.BindingList<byte[]> { target.Hash }
                };
                block2.SetChildBlocks(chain, da2, false);
                return ImportBlock(block2, target);
            }
            return null;
        }

        /// <summary>
        /// Tries the mappings in order and returns the first result that is not null. With no
        /// match, the block must name previous hashes, or it is rejected.
        /// </summary>
        public BlockType[] ImportBlockWithMapping(BlockType block, ImportMapping[] mappings = null, bool generateParentUpdateBlocks = false) {
            if(mappings != null) 
                foreach(var mapping in mappings) {
                    var result = ImportCreateBlock(block, mapping.Type, mapping.Path);
                    if(result != null) 
                        return result;
                }
            if(!block.PrevBlockHashes.Any())
                throw new Exception("Failed to import block: " + block);
            return ImportBlock(block, null, generateParentUpdateBlocks);
        }

        /// <summary>
        /// THROWS EXCEPTION on failure
        /// mappings are (DataType, XmlCollectionPath).
        /// </summary>
        public BlockType[] ImportBlock(BlockType block, Type itemType, string collectionPath) {
            // Wraps one (type, path) pair as a mapping, with parent-update generation turned off.
            return ImportBlockWithMapping(block, new[] { new ImportMapping { Type = itemType, Path = collectionPath } });
        }


        /// <summary>
        /// With generateParentUpdateBlocks set and a parent action found for prevBlock, the block
        /// is nested under an "update" action at that action's path, so the parent records the
        /// change. Otherwise the block's chain joins this document's top-level Block list.
        /// </summary>
        public BlockType[] ImportBlockInternal(BlockType block, BlockType prevBlock, bool generateParentUpdateBlocks = false) {
            var parentAction = GetParentAction(prevBlock);
            if(generateParentUpdateBlocks && prevBlock != null && parentAction == null)
                Trace.WriteLine("ImportBlockInternal: generateParentUpdateBlocks=true and prevBlock's parentAction=null, thus prevBlock '" + prevBlock + "' must be top-level block");
            if(generateParentUpdateBlocks && prevBlock != null && parentAction != null) {
                block.Object = prevBlock.Object;
                var da1 = new DocumentAction { ActionKind = "update", Path = parentAction.Path, ChildBlocks = block.GetChain().ToBindingList() };
                // Only unsigned parent blocks (those without a CMS signature) can still take an
                // extra action; Single throws if there are several.
                var blocksWithoutParentUpdate = prevBlock.ParentBlocks.Where(o => o.CmsSignature == null);
                if(blocksWithoutParentUpdate.Any()) {
                    var blockWithoutParentUpdate = blocksWithoutParentUpdate.Single();
                    blockWithoutParentUpdate.DocumentAction.Add(da1);
                    blockWithoutParentUpdate.SetChildBlocks(da1.ChildBlocks, da1, false);
                    block.ApplyChanges();
                    block.ProcessAcls();
                    return new[] { blockWithoutParentUpdate };
                }
                else { // add blockDaUpdate before prevBlock
                    // No unsigned parent exists, so a new block is chained after the leaves of
                    // prevBlock's parent blocks.
                    var leafs = prevBlock.ParentBlocks.SelectMany(o => o.GetMainChainLeafBlock(null)).Distinct().ToArray();
                    // we dont use parents from block here, because this block is isolated and has no parents yet
                    if(!leafs.Any()) throw new Exception("No leaf parent blocks found for " + prevBlock.Summary);
                    var blockDaUpdate = new Block {
                        Name = "autogeneratedUpdateBlock",
                        DocumentAction = new System.ComponentModel.BindingList<DocumentActionType> { da1 }
                    };
                    blockDaUpdate.SetPrevBlocks(leafs);
                    blockDaUpdate.SetChildBlocks(da1.ChildBlocks, da1, false);
                    return ImportBlock(blockDaUpdate, null, generateParentUpdateBlocks);
                }
            }
            else {
                // Takes prevBlock's object so later processing reaches the same instance.
                block.Object = prevBlock.Object;
                Block.AddRange(block.GetChain());
                block.ApplyChanges();
                block.ProcessAcls();
                return new[] { block };
            }
        }

        /// <summary>
        /// Depth-first walk. HashSet.Add returns false for a block already seen, so shared blocks
        /// and cycles are visited once. It descends into every action's child blocks and, when
        /// asked, into NextBlocks.
        /// </summary>
        private static void AddBlock(BlockType block, HashSet<BlockType> blocks, bool includeNextBlocksWithoutParentUpdate) {
            if(blocks.Add(block)) {
                foreach(var da in block.DocumentAction) {
                    foreach(var blockC in da.ChildBlocks) {
                        AddBlock(blockC, blocks, includeNextBlocksWithoutParentUpdate);
                    }
                }
                if(includeNextBlocksWithoutParentUpdate) {
                    foreach(var blockC in block.NextBlocks) {
                        AddBlock(blockC, blocks, includeNextBlocksWithoutParentUpdate);
                    }
                }
            }
        }

        public BlockType[] TopLevelBlocks {
            get {
                // Top-level blocks are those with no parent blocks, whether or not they have
                // previous blocks.
                return Block.Where(o => o.ParentBlocks.Count == 0).ToArray();
            }
        }

        public BlockType FindBlockByHashOrNull(byte[] hash) {
            // Unsigned blocks, whose Hash is null, are skipped; returns null when no signed block
            // matches.
            return GetAllBlocks(true).Where(o => o.Hash != null).FirstOrDefault(o => o.Hash.ArrayEquals(hash));
        }

        public BlockType FindBlockByHash(byte[] hash) {
            // Unlike FindBlockByHashOrNull, First throws InvalidOperationException when nothing
            // matches.
            var allBlocks = GetAllBlocks(true).Where(o => o.Hash != null).ToArray();
            return allBlocks.First(o => o.Hash.ArrayEquals(hash));
        }

        public BlocksWithAddress[] GetBlocksWithAddress() {
            var allBlocks = GetAllBlocks(true);
            // A block with several addresses appears in the group of each one, and addresses are
            // made distinct by their default equality.
            var allAddresses = allBlocks.SelectMany(o => o.GetAddresses()).Distinct().ToArray();
            var result = new List<BlocksWithAddress>();
            foreach(var address in allAddresses) {
                result.Add(new BlocksWithAddress { Address = address, Blocks = allBlocks.Where(o => o.GetAddresses().Contains(address)).ToArray() });
            }
            return result.ToArray();
        }

        /// <summary>
        /// Returns all blocks from this document
        /// </summary>
        /// <param name="includeNextBlocksWithoutParentUpdate">Include blocks without parent update?</param>
        public BlockType[] GetAllBlocks(bool includeNextBlocksWithoutParentUpdate = true) {
            // Collecting into a set removes duplicates reached along several paths; the order of
            // the returned array is not specified.
            var blocks = new HashSet<BlockType>();
            foreach(var block in Block) {
                AddBlock(block, blocks, includeNextBlocksWithoutParentUpdate);
            }
            return blocks.ToArray();
        }

        /// <summary>
        /// Returns obj.AccessControl
        /// </summary>
        public AccessControlType GetAccessControlForObject(object obj) {
            // Throws InvalidCastException when obj does not implement IProcessActions.
            return ((IProcessActions)obj).AccessControl;
        }

        public string ToHtml2() {
            var r = new StringBuilder();
            // Newest block first. Signer names and times are emitted as a plain line before each
            // block's divs.
            foreach(var block in Block.OrderByDescending(o => o.CreatedAt)) {
                if(block.SignatureInfos != null)
                    r.AppendLine(block.SignatureInfos.Select(o => o.SigningTime + " " + o.SigningCert.GetNameInfo(X509NameType.SimpleName, false)).Join(", "));
                r.AppendLine(@"<div>Block id: " + block.Id + "</div>");
                if(block.PrevBlocks.Any())
                    r.AppendLine(@"<div>Prev block id: " + block.PrevBlocks.Select(o => "" + o).Join(", ") + "</div>");
                r.AppendLine(block.AccessControlAction.ToHtml());
                r.AppendLine(block.DocumentAction.ToHtmlGrouped());
            }
            var result = r.ToString();
            return result;
        }

        public string ToHtml() {
            var r = new StringBuilder();
            var htmlContext = new HtmlContext();
            // Only top-level blocks carrying SignatureInfos are rendered, oldest first, and all
            // share one HtmlContext.
            foreach(var block in Block.Where(o => o.ParentBlocks.Count == 0).OrderBy(o => o.CreatedAt)) {
                if(block.SignatureInfos != null) {
                    r.AppendLine(block.ToHtml(htmlContext));
                }
            }
            var result = r.ToString();
            return result;
        }

        /// <summary>
        /// Creates the first block from oldVersion, then a second block holding the actions that
        /// turn oldVersion into newVersion.
        /// </summary>
        public void Init<T>(T oldVersion, T newVersion) where T : class, IVersioned {
            Init(oldVersion);
            AddBlock(oldVersion.GetActions(new ActionsContext(), newVersion));
        }

        public void Init<T>(T o) where T : class, IVersioned {
            // Init may only start a document, so any existing block is rejected.
            if(Block.Any()) {
                throw new Exception("Document already contains blocks.");
            }
            var actions = o.GetActions(new ActionsContext(), null);
            var firstBlock = o.Block;
            var lastBlock = new BlockType();
            // The new block carries over SqlDb from the block the object previously held, if any.
            if(firstBlock != null) {
                lastBlock.SqlDb = firstBlock.SqlDb;
            }
            // The object and the block point at each other; this block is not signed, unlike
            // blocks from AddBlock.
            o.Block = lastBlock;
            lastBlock.Object = o;
            lastBlock.DocumentAction.AddRange(actions);
            Block.Add(lastBlock);


        }

        [Obsolete]
        public BlockType[] GetLeafBlocks() {
            // Duplicate block Ids make Dictionary.Add throw ArgumentException.
            var hashesToBlocks = new Dictionary<Guid, BlockType>();

            foreach(var b in Block) {
                var block = b;
                hashesToBlocks.Add(block.Id, block); // for id search later
                // Clears NextBlocks before rebuilding, so repeated calls do not add duplicate
                // links.
                block.NextBlocks.Clear();
            }
            foreach(var b in Block) {
                var block = b;
                foreach(var prev in block.PrevBlocks) {
                    prev.NextBlocks.Add(block);
                }
            }
            // NextBlocks are rebuilt only from direct PrevBlocks links, not from hashes, before
            // the leaves are taken from the create block.
            var result = FirstBlock.GetMainChainLeafBlock(null);
            return result;
        }

        public void AddNewVersion<T>(T newVersion) where T : class, IVersioned<T>, IProcessActions {
            // The current object comes from the create block, and the difference to newVersion is
            // appended as a new block.
            var old = GetObject<T>();
            AddBlock(old.GetActions(new ActionsContext(), newVersion));
        }

        public void AddBlock(IEnumerable<DocumentAction> actions, IEnumerable<AccessControlActionType> acls = null) {
            var block = new Block { Id = Guid.NewGuid() };
            // A non-empty document accepts no further "create" actions. The new block is linked
            // after the current leaves, which are computed before Block.Add so the block is not
            // among its own previous blocks.
            if(Block.Any()) {
                if(actions.Any(o => o.ActionKind == "create")) throw new Exception("There can be only single Create action in a document.");
                block.PrevBlocks.AddRange(GetLeafBlocks());
            }
            Block.Add(block);
            block.DocumentAction.AddRange(actions);
            if(acls != null) block.AccessControlAction.AddRange(acls);
            // Signing happens last, after the actions and ACLs are attached.
            if(SigningCert != null) block.Sign(SigningCert);
            LastBlock = block;
        }

        public List<AccessControlAction> GetAcls(Document newVersion) {
            return AccessControl.GetAcls(newVersion.AccessControl);
        }

        private void ProcessBlock(IProcessActions obj, BlockType block) {
            // The Processed flag is only ever set, never reset, so a block's actions reach the
            // object at most once.
            if(block.Processed) return;
            foreach(var action in block.DocumentAction) {
                obj.ProcessDocumentAction(action);
            }
            foreach(var acl in block.AccessControlAction) {
                AccessControl.ProcessAcl(acl);
            }
            block.Processed = true;
        }

        /// <summary>
        /// Applies the blocks that follow the given block (linked as prev block or by its hash),
        /// then the blocks that follow those.
        /// </summary>
        private void ProcessNextBlocks(IProcessActions obj, Guid prevBlockId) {
            // First throws when no block has the given Id. Followers are found by a direct
            // PrevBlocks link or a matching previous hash, then processed depth-first. Example:
            // chain A, B, C, where B follows A by hash and C follows B; starting from A, B is
            // processed before C.
            var prev = Block.First(o => o.Id == prevBlockId);
            var next = Block.Where(o => o != prev && (o.PrevBlocks.Contains(prev) || (prev.Hash != null && o.PrevBlockHashes.Any(h => h != null && h.ArrayEquals(prev.Hash))))).ToArray();
            foreach(var block in next) {
                if(block.Processed) continue;
                block.Object = obj;
                ProcessBlock(obj, block);
                ProcessNextBlocks(obj, block.Id);
            }
        }

        public BlockType[] GetLeafBlocksByHash() {
            var chain = GetRootBlock();
            return chain.GetMainChainLeafBlock(null);
        }

        public BlockType GetRootBlock() {
            // Single throws unless exactly one top-level block has no previous hashes.
            var chain = TopLevelBlocks.Single(o => o.PrevBlockHashes.Count == 0);
            return chain;
        }

        public T GetObject<T>() where T : class, IProcessActions {
            var block = FirstBlock;
            // Casting a null Object still yields null, and then an empty object of type T is
            // created instead.
            var b = (T)(object)block.Object;
            if(b == null) b = block.GetEmptyObject<T>();
            return b;
        }

        private BlockType FirstBlock {
            // Throws unless exactly one top-level block starts with a "create" action.
            get { return TopLevelBlocks.Single(o => o.DocumentAction.Any() && o.DocumentAction[0].ActionKind == "create"); }
        }

        public T ApplyChanges<T>(T original = null) where T : class, IProcessActions {
            if(original == null) original = GetObject<T>();
            // The create block goes first, then every block reachable after it.
            ProcessBlock(original, FirstBlock);
            ProcessNextBlocks(original, FirstBlock.Id);
            return original;
        }

        public static Document Deserialize<T>(string path) where T : class {
            // Registers T's assembly with DeserializerMapper before the file is read.
            DeserializerMapper.RegisterAssembly(typeof(T));
            var doc = DeserializeFromFile(path);
            return doc;
        }
        
        /// <summary>
        /// Loads the file, applies all blocks to the object of type T and returns that object.
        /// </summary>
        public static T DeserializeObject<T>(string path) where T : class, IProcessActions {
            var doc = Deserialize<T>(path);
            doc.ApplyChanges<T>();
            return doc.GetObject<T>();
        }

        /// <summary>
        /// Returns new document - union of the current and parameter.
        /// </summary>
        public Document MergeDocuments(Document docB) {
            // Only documents sharing the same first block can merge. docB's shared root is left
            // out, and the two documents are assumed not to otherwise overlap.
            if(FirstBlock.Id != docB.FirstBlock.Id) throw new Exception();
            // The result is a copy of this document. docB's blocks other than its create block are
            // appended as the same instances, not copies.
            var newDoc = CopyTo(new Document(), new MappingContext());
            var rootB = docB.FirstBlock;
            newDoc.Block.AddRange(docB.Block.Where(o => o != rootB));
            return newDoc;
        }

        /// <summary>
        /// Loads every block file in dir, applies them, and returns the resulting object.
        /// </summary>
        public static T LoadObject<T>(string dir, X509Certificate2 signingCert) where T : class, IProcessActions {
            var doc = LoadXml<T>(dir, signingCert);
            doc.ApplyChanges<T>();
            return doc.GetObject<T>();
        }

        public void ProcessBlockFile(string path) {
            var block = obvaRel.Xsd.https___ezprava_net_xsd.Block.DeserializeFromFile(path);
            // Pairs the signature with its XML file by name, for example dir/abc.xml with
            // dir/abc.p7s.
            var cmsPath = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + ".p7s");
            // The raw file bytes are kept as the signed data, and Verify is called before the
            // block is added.
            block.SignedData = File.ReadAllBytes(path);
            block.CmsSignature = File.ReadAllBytes(cmsPath);
            block.Verify();
            Block.Add(block);
        }

        public static Document LoadXml<T>(string dir, X509Certificate2 signingCert) {
            DeserializerMapper.RegisterAssembly(typeof(T));
            var doc = new Document { SigningCert = signingCert };
            // Files are processed in the order Directory.GetFiles returns them.
            var files = Directory.GetFiles(dir, "*.xml");
            foreach(var path in files) {
                doc.ProcessBlockFile(path);
            }
            return doc;
        }

        public void Save(string dir) {
            if(!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            foreach(var block in Block) {
                // Blocks not yet signed are signed with SigningCert, and existing files with the
                // same Id name are overwritten.
                if(block.SignedData == null) block.Sign(SigningCert);
                File.WriteAllBytes(Path.Combine(dir, block.Id + ".xml"), block.SignedData);
                File.WriteAllBytes(Path.Combine(dir, block.Id + ".p7s"), block.CmsSignature);
            }
        }

        /// <summary>
        /// Returns list of XML files that form the compressed document.
        /// </summary>
        public static string[] ReceiveCompressed(byte[] data, string dir) {
            // Keeps only entries ending in ".xml" (case-sensitive), leaving out the .p7s
            // signatures.
            var xmls = ZipUtil.Decompress(data, dir).Where(o => o.EndsWith(".xml")).ToArray();
            return xmls;
        }
    }
}
