/*
 * Keeps a collection of bound segments over an AvalonEdit document and plugs into its text view
 * three ways: as a line colorizer, as a background renderer for highlights and wavy violation
 * underlines, and as an element generator for links and inline objects. On each document change it
 * shifts segment offsets, deletes segments that became empty, and grows segments when text is
 * typed at their edges. It then hands the new text to the affected ContextActions. Caret moves
 * choose the active segment by priority and trigger a redraw. GetFirstInterestedOffset fills
 * TmpActions, which ConstructElement then reads, so the view must call them in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;


using ICSharpCode.AvalonEdit.Rendering;
using ICSharpCode.AvalonEdit.Document;
using System.Windows.Media;
using System.Windows;
using System.Windows.Input;

using obvaRel.Controls;

namespace obvaRel.Xsd.Gui
{
	public class SegmentManager : VisualLineElementGenerator, IBackgroundRenderer
	{
		/// <summary>
		/// The collection is not tied to the document, so HandleDocumentChanged moves its offsets
		/// itself through UpdateOffsets.
		/// </summary>
		public TextSegmentCollection<BoundSegmentBase> Segments = new TextSegmentCollection<BoundSegmentBase>();
		public Color BgColor = (Color)ColorConverter.ConvertFromString("#dbedff");

#region ActiveSegment
		private Action ActiveSegmentChangedHandle;
		private BoundSegmentBase _ActiveSegment;
		public event Action ActiveSegmentChanged
		{
			add
			{
				// Compare-exchange loop: it retries until the field is unchanged between the read
				// and the write, so concurrent subscribers are not lost.
				Action obj_old_value = ActiveSegmentChangedHandle, comparand;
				do
				{
					comparand = obj_old_value;
					Action obj_new_value = (Action)Delegate.Combine(comparand, value);
					obj_old_value = System.Threading.Interlocked.CompareExchange<Action>(ref ActiveSegmentChangedHandle, obj_new_value, comparand);
				}
				while ((object) obj_old_value != (object) comparand);
			}
			remove
			{
				Action obj_old_value = ActiveSegmentChangedHandle, comparand;
				do
				{
					comparand = obj_old_value;
					Action obj_new_value = (Action)Delegate.Remove(comparand, value);
					obj_old_value = System.Threading.Interlocked.CompareExchange<Action>(ref ActiveSegmentChangedHandle, obj_new_value, comparand);
				}
				while ((object) obj_old_value != (object) comparand);
			}

		}
		public BoundSegmentBase ActiveSegment
		{
			get { return _ActiveSegment; }
			// The event is raised on every assignment, even when the value is the same;
			// CaretPositionChanged compares the values before assigning.
			set
			{
				_ActiveSegment = value;
				if (ActiveSegmentChangedHandle != null)
					ActiveSegmentChangedHandle();
			}
		}

		public Color ForegroundColor = Colors.Black;
#endregion
		private AvalonEditWinForms Editor;
		private TextDocument Document;
		TokenInfoColorizer Colorizer;

		/// <summary>
		/// While true, an insertion with segments starting right after it skips prepending and uses
		/// the append branch instead.
		/// </summary>
		public bool IsBeingUpdatedByReplaceText = false;
		bool RequireControlModifierForClick = false;
		bool GenerateLinks = false;
		bool ColorizeLines = true;

		//temp collection gathered in GetFirstInterestedOffset, used in ConstructElement
		private readonly List<ContextAction> TmpActions = new List<ContextAction>();

		public SegmentManager(AvalonEditWinForms editor)
		{
			if (ColorizeLines)
			{
				Colorizer = new TokenInfoColorizer(Segments);
				editor.TextArea.TextView.LineTransformers.Add(Colorizer);
			}

			SetDocument(editor.Document);

			editor.TextArea.TextView.ElementGenerators.Add(this);
			editor.TextArea.TextView.BackgroundRenderers.Add(this);

			editor.TextArea.Caret.PositionChanged += CaretPositionChanged;
			
			this.Editor = editor;
		}

		private void CaretPositionChanged(object sender, EventArgs e)
		{
			// Picks the highest-priority segment under the caret, or null when there is none, and
			// redraws only when the pick changes.
			var segments = OrderSegmentsByPriority(Segments.FindSegmentsContaining(Editor.CaretOffset));
			var firstNew = segments.FirstOrDefault();
			if (firstNew != ActiveSegment)
			{
				ActiveSegment = firstNew;
				Editor.TextArea.TextView.Redraw();
			}
		}

		private void ShowSegmentErrors(BoundSegmentBase ti, TextView textView, DrawingContext drawingContext)
		{
			var seg = ti as ContextAction;
			if (seg == null || !seg.Violations.Any()) return;
			// The highest severity value decides the colour: Info gives blue, Warning gives
			// yellow, and anything else gives red.
			var worst = seg.Violations.Max(o => o.Severity);
			var errorColor = Colors.Red;
			if (worst == ErrorSeverity.Info)
				errorColor = Colors.Blue;
			else if (worst == ErrorSeverity.Warning)
				errorColor = Colors.Yellow;
			var brush = new SolidColorBrush(errorColor);
			brush.Freeze();

			foreach (var line in BackgroundGeometryBuilder.GetRectsForSegment(textView, ti))
			{
				var b = line.BottomLeft;
				var bright = line.BottomRight;

				const double offset = 2.5;

				// One zigzag point every 2.5 pixels, with at least 4. A 20-pixel-wide line gives 8
				// + 1 = 9 points; a 5-pixel line gives 3, which is raised to 4.
				int count = Math.Max((int)((bright.X - b.X) / offset) + 1, 4);
				var geometry = new StreamGeometry();

				using (var ctx = geometry.Open())
				{
					ctx.BeginFigure(b, false, false);
					//WPF takes care of optimizing the point array
					ctx.PolyLineTo(CreatePoints(b, bright, offset, count).ToArray(), true, false);
				}

				geometry.Freeze();

				var pen = new Pen(brush, 1);
				pen.Freeze();

				drawingContext.DrawGeometry(Brushes.Transparent, pen, geometry);
			}
		}

		private void HighlightSegment(BoundSegmentBase ti, TextView textView, DrawingContext drawingContext)
		{
			// Field-bound segments get a pixel-aligned rounded rectangle filled with BgColor; all
			// others get only a black outline.
			var geoBuilder = new BackgroundGeometryBuilder { AlignToWholePixels = true, CornerRadius = 3 };
			geoBuilder.AddSegment(textView, ti);

			var geometry = geoBuilder.CreateGeometry();
			if (geometry != null)
			{
				var brush = new SolidColorBrush(BgColor);
				brush.Freeze();

				if (ti.IsFieldBound)
					drawingContext.DrawGeometry(brush, null, geometry);
				else
				{
					var pen = new Pen(new SolidColorBrush(Colors.Black), 1);
					drawingContext.DrawGeometry(null, pen, geometry);
				}
			}
		}

		/// <summary>
		/// The second OrderBy is stable, so it sorts by the field-bound flag and breaks ties by
		/// length. Unbound lengths 10 and 5 with a field-bound length 3 sort as 5, 10, 3.
		/// </summary>
		private BoundSegmentBase[] OrderSegmentsByPriority(IEnumerable<BoundSegmentBase> segments)
		{
			return segments.OrderBy(o => o.Length).OrderBy(o => (o.IsFieldBound) ? 1 : 0).ToArray();
		}

		private bool highlight = false;
		public bool Highlight
		{
			get { return highlight;  }
			set { highlight = value;  }
		}

		#region IBackgroundRenderer

		void IBackgroundRenderer.Draw(TextView textView, DrawingContext drawingContext)
		{
			if (textView.VisualLines.Count == 0) return;

			var lines = textView.VisualLines;
			// The viewport runs from the start of the first visual line's document line to the end
			// of the last one.
			int viewPortStart = lines.First().FirstDocumentLine.Offset;
			int viewPortEnd = lines.Last().LastDocumentLine.EndOffset;
			int viewPortLength = viewPortEnd - viewPortStart;

			var overlappingSegments = OrderSegmentsByPriority(Segments.FindOverlappingSegments(viewPortStart, viewPortLength));
			foreach (var segment in overlappingSegments)
			{
				// A segment counts as active only when it has the same Object and the same
				// non-null FieldName as ActiveSegment.
				var isActiveObject = ActiveSegment != null && segment.Object != null && segment.Object.Equals(ActiveSegment.Object);
				var isActive = isActiveObject && segment.FieldName != null && segment.FieldName == ActiveSegment.FieldName;
				if (highlight || isActive)
					HighlightSegment(segment, textView, drawingContext);
				if (isActive && !highlight)
					break; //only whole object higlight
			}

			// Underlines are drawn after the highlights, so they appear on top of them.
			foreach (ContextAction ti in overlappingSegments.OfType<ContextAction>().Where(o=> o.Violations.Any()))
				ShowSegmentErrors(ti, textView, drawingContext);
		}
		KnownLayer IBackgroundRenderer.Layer
		{
			get { return KnownLayer.Selection; }
		}

		#endregion

		/// <summary>
		/// Builds a zigzag: even indexes sit on the baseline and odd ones are raised by offset. The
		/// points run (x, y), (x+2.5, y-2.5), (x+5, y) and so on.
		/// </summary>
		IEnumerable<Point> CreatePoints(Point start, Point end, double offset, int count)
		{
			for (int i = 0; i < count; i++)
				yield return new Point(start.X + i*offset, start.Y - ((i+1)%2 == 0 ? offset : 0));
		}

		/// <summary>
		/// The collection is ordered by start offset, so this collects every segment starting
		/// exactly at offset and stops at the first that starts later. The list is empty if none
		/// start there.
		/// </summary>
		List<BoundSegmentBase> FindAdjacentRight(int offset)
		{
			var result = new List<BoundSegmentBase>();
			var seg = Segments.FindFirstSegmentWithStartAfter(offset);
			while (seg != null)
			{
				bool adjacent = (seg.StartOffset == offset);
				if (!adjacent) break;
				result.Add(seg);
				seg = Segments.GetNextSegment(seg);
			}
			return result;
		}

		private void HandleDocumentChanged(object sender, DocumentChangeEventArgs e)
		{
			try
			{
				//removes old segments
				//prove vlastni update offsetu
				Segments.UpdateOffsets(e);
				//najdi vsechny segmenty na zmenene pozici
				var segs = Segments.FindSegmentsContaining(e.Offset).ToList();
				if (e.RemovalLength > 0)
				{
					//odstran nulove segmenty
					var nullSegs = segs.Where(o => o.Length == 0).ToArray();
					foreach (var seg in nullSegs)
					{
						seg.Delete();
						Segments.Remove(seg);
					}
				}
				{
					if (e.InsertionLength > 0)
					{
						// These are the segments that begin exactly where the inserted text ends.
						var adjacentSegs = FindAdjacentRight(e.Offset + e.InsertionLength);
						bool isSpace = string.IsNullOrWhiteSpace(e.InsertedText.Text);

						if (adjacentSegs.Any() && !IsBeingUpdatedByReplaceText)
						{
							foreach (var tmp in adjacentSegs)
							{
								var seg = tmp;
								
								bool notFirst = seg.StartOffset > e.Offset + e.InsertionLength;
								if (isSpace && notFirst)
									continue;

								if (seg.CanBePrepended(e.InsertedText.Text))
								{
									// The start moves back and the length grows by the same
									// amount, so the end stays put. A segment at 12 with length 5,
									// after 2 characters inserted at 10, becomes start 10, length
									// 7.
									var diff = seg.StartOffset - e.Offset;
									seg.StartOffset = e.Offset;
									seg.Length += diff;
									// Added so its text is refreshed below.
									segs.Add(seg);
								}
							}
						}
						else
						{
							foreach (var seg in segs)
							{
								// Only segments ending right at the insertion point grow. A
								// segment spanning 5 to 10, with 3 characters inserted at 10, ends
								// at 13.
								if (seg.EndOffset == e.Offset && seg.CanBeAppended(e.InsertedText.Text))
								{
									seg.Length += e.InsertionLength;
								}
							}
						}
					}
				}



				// Every affected ContextAction receives its current text from the document.
				foreach (var ti in segs.OfType<ContextAction>())
				{
					var txt = Document.GetText(ti);
					ti.Update(txt);
				}

			}
			catch (Exception ex)
			{
				// The exception is written to the trace and swallowed, so a failure does not
				// interrupt the edit.
				Trace.WriteLine(ex.ToString());
			}
		}

		public BoundSegment AddSegment(BoundSegment segment)
		{
			Trace.WriteLine("AddSegment: start=" + segment.StartOffset + " length=" + segment.Length + " " + segment.GetType());

			if (!segment.ForegroundColor.HasValue) segment.ForegroundColor = this.ForegroundColor;

			Segments.Add(segment);

			// This makes the new segment active and raises ActiveSegmentChanged, but it does not
			// redraw.
			if(segment.Object != null)
				this.ActiveSegment = segment;

			return segment;
		}

		/// <summary>
		/// Returns the T segment ending strictly before offset that ends latest, or null if there
		/// is none.
		/// </summary>
		public T GetPreviousSegment<T>(int offset) where T : ContextAction
		{
			var segs =
				Segments.OfType<T>().Where(o => o.EndOffset < offset)
				.OrderBy(o => o.EndOffset);
			return segs.LastOrDefault();
		}

		public List<ContextAction> ContextActions
		{
			get
			{
				return Segments.OfType<ContextAction>().ToList();
			}
		}

		public void SetDocument(TextDocument document)
		{
			if (this.Document != null)
			{
				Document.Changed -= HandleDocumentChanged;
			}
			Document = document;
			Document.Changed += HandleDocumentChanged;
		}

		/// <summary>
		/// Replaces every segment with GetCopy results from the map. Their line and column
		/// positions are converted to offsets in the new document.
		/// </summary>
		public void SetMap(TokenInfoMap map, TextDocument document)
		{
			SetDocument(document);
			Segments.Clear();
			foreach (BoundSegmentBase o in map.Map.Values)
			{
				var bs = o.GetCopy();
				var begin = Document.GetOffset(bs.LineNrStart, bs.LinePositionStart);
				var end = Document.GetOffset(bs.LineNrEnd, bs.LinePositionEnd);
				bs.StartOffset = begin;
				bs.EndOffset = end;
				Segments.Add(bs);
			}
		}

		public T[] GetSegmentsContainingOffset<T>(int offset) where T : BoundSegmentBase
		{
			var segs = Segments.FindSegmentsContaining(offset);
			return segs.OfType<T>().ToArray();
		}

		#region links

		public event Action<BoundSegment[]> LinkClicked;
		public BoundSegment[] FieldSegments { get { return Segments.OfType<BoundSegment>().Where(o => o.IsFieldBound).ToArray(); } }

		private bool IsVisualElement(ContextAction seg)
		{
			// Only non-empty segments that carry an inline element or are links produce visual
			// elements.
			return seg.Length > 0 && (seg.InlineElement != null || seg is ILink);
		}

		public override int GetFirstInterestedOffset(int startOffset)
		{
			// -1 tells AvalonEdit there are no more elements on this pass.
			if (startOffset == CurrentContext.Document.TextLength) return -1;

			TmpActions.Clear();
			ContextAction next = Segments.FindFirstSegmentWithStartAfter(startOffset) as ContextAction;
			if (next == null)
				return -1;
			if (IsVisualElement(next))
			{
				TmpActions.Add(next);
				return next.StartOffset;
			}

			var item = next;
			while ((next = Segments.GetNextSegment(item) as ContextAction) != null && !IsVisualElement(item = next)) ;
			if (item != null && IsVisualElement(item))
			{
				TmpActions.Add(item);
				return item.StartOffset;
			}

			return -1;
		}

		public override VisualLineElement ConstructElement(int offset)
		{
			if (GenerateLinks)
			{
			    // The link length is the link name's length, clipped so it does not run past the
			    // end of the document.
			    var length = Math.Min(TmpActions.First().LinkName.Length, CurrentContext.Document.TextLength - offset);
			    var link = new VisualLineLinkTextEx(this.CurrentContext.VisualLine, length);
			    link.RequireControlModifierForClick = this.RequireControlModifierForClick;

			    if (LinkClicked != null)
			        link.OnClick += () => LinkClicked(TmpActions.OfType<BoundSegment>().ToArray());
			    return link;
			}
			else
			{
				// An inline element takes precedence. If a link is also recorded, clicking the
				// inline object runs the link, and errors are shown in a message box.
				var link = TmpActions.FirstOrDefault(o => o is ILink && o.Length > 0);
				var inline = TmpActions.FirstOrDefault(o => o.InlineElement != null);

				if (inline != null)
				{
					var elem = new ClickableInlineObjectElement(inline.InlineElementLengthInDocument, inline.InlineElement);
					if (link != null)
					{
						elem.OnClick += () =>
						{
							try
							{
								((ILink)link).OnClick();
							}
							catch (Exception ex)
							{
								MessageBoxEx.Show(ex, false);
							}
						};
						;
					}
					return elem;
				}
				else if (link != null)
				{
					var elem = new VisualLineLinkTextEx(this.CurrentContext.VisualLine, link.Length);
					elem.RequireControlModifierForClick = this.RequireControlModifierForClick;
					elem.OnClick += () =>
					{                           
					    try
					    {
					       ((ILink)link).OnClick();
                        }
					    catch (Exception ex)
					    {
					       MessageBoxEx.Show(ex, false);
					    }
					};
					return elem;
				}

				// Reached only when TmpActions holds neither an inline element nor a non-empty
				// link.
				throw new Exception("ConstructElement - GetFirstInterestedOffset must return -1");
			}
		}

		#endregion

	}
	/// <summary>
	/// A link element that raises OnClick instead of doing the base class's navigation.
	/// </summary>
	public class VisualLineLinkTextEx : VisualLineLinkText
	{
		public event Action OnClick;
		public VisualLineLinkTextEx(VisualLine parentVisualLine, int length)
			: base(parentVisualLine, length)
		{
		}

		protected override bool LinkIsClickable()
		{
			// Clickable when Control is not required, or when Control is held down.
			return !base.RequireControlModifierForClick || (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
		}

		protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
		{
			// Handles an unhandled left click, marking it handled even when nothing subscribes to
			// OnClick.
			if (e.ChangedButton == System.Windows.Input.MouseButton.Left
				&& !e.Handled
				&& this.LinkIsClickable())
			{
				if (OnClick != null)
					OnClick();
				e.Handled = true;
			}
		}

		public object Tag;
	}
}
