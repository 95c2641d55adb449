/*
 * An ordered list of protocol names with a cursor. CurrentProtocol is the entry at the cursor, or
 * null once the cursor passes the end.
 */
using System.Linq;
using System.Collections.Generic;

namespace obvaRel.Messaging
{
    public class ProtocolChain : List<string>
    {
        private int _currentIndex;

        public string CurrentProtocol {
            get { return _currentIndex < Count ? this[_currentIndex] : null; }
            // Appends the value and points the cursor at it, skipping any entries still pending.
            set {
                Add(value);
                _currentIndex = Count - 1;
            }
        }

        public ProtocolChain() { }

        public ProtocolChain(IEnumerable<string> protocols) {
            AddRange(protocols);
        }

        /// <summary>
        /// Appends and moves the cursor past the end; e.g. [MIME] with the cursor at 0, after
        /// Apply(SMTP), gives CurrentProtocol null.
        /// </summary>
        public void Apply(params string[] protocols) {
            AddRange(protocols);
            _currentIndex = Count;
        }

        public void Add(params string[] protocols) {
            AddRange(protocols);
        }

        public void MarkCurrentAsProcessed() {
            _currentIndex++;
        }

        /// <summary>
        /// The copy's cursor starts again at 0.
        /// </summary>
        public ProtocolChain Copy() {
            return new ProtocolChain(this);
        }

        public override string ToString() {
            return string.Join(" -> ", this.Select(p => p.ToString()).ToArray());
        }
    }
}
