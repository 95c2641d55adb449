/*
 * Shows search suggestions for a TextBox in a list that lives on a separate popup form, which is
 * shown and hidden through InternalVisible. Keys released in the text box run the QueryChanged
 * search, fill the list and size the popup to the results. Up and Down in the text box move the
 * list selection. Enter or a double click raises ItemSelected with the chosen item and hides the
 * popup. Bind creates the popup form and wires both events in one call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using obvaRel.Util;


namespace obvaRel.Controls {
    public partial class UserControlAutocomplete<T> : UserControl {
        public delegate T[] GetSearchResultsDlg(string q);
        public delegate void ItemSelectedDlg(object o);
        private GetSearchResultsDlg _queryChanged;
        private Action<T> _itemSelected;
        /// <summary>
        /// Tracks the popup state even when there is no parent form to show or hide.
        /// </summary>
        private bool _internalVisible;
        public TextBox SearchBox;
        private ListBox ListBoxAutoComplete { get { return listBoxAutoComplete; } }
        private Control Parent;
        public string DisplayMember;
        /// <summary>
        /// Only one result is used: with several handlers, invoking the combined delegate returns
        /// the last handler's results.
        /// </summary>
        public event GetSearchResultsDlg QueryChanged {
            add {
                GetSearchResultsDlg queryChanged = this._queryChanged;
                while (true) {
                    GetSearchResultsDlg queryChanged2 = queryChanged;

                    GetSearchResultsDlg value2 = (GetSearchResultsDlg)Delegate.Combine(queryChanged2, value);
                    queryChanged = Interlocked.CompareExchange<GetSearchResultsDlg>(ref this._queryChanged, value2, queryChanged2);
                    if (queryChanged == (object)queryChanged2) {
                        break;
                    }
                }
            }
            remove {
                GetSearchResultsDlg queryChanged = this._queryChanged;
                while (true) {
                    GetSearchResultsDlg queryChanged2 = queryChanged;

                    GetSearchResultsDlg value2 = (GetSearchResultsDlg)Delegate.Remove(queryChanged2, value);
                    queryChanged = Interlocked.CompareExchange<GetSearchResultsDlg>(ref this._queryChanged, value2, queryChanged2);
                    if (queryChanged == (object)queryChanged2) {
                        break;
                    }
                }
            }
        }

        public event Action<T> ItemSelected {
            add {
                Action<T> itemSelected = this._itemSelected;
                while (true) {
                    Action<T> itemSelected2 = itemSelected;

                    Action<T> value2 = (Action<T>)Delegate.Combine(itemSelected2, value);
                    itemSelected = Interlocked.CompareExchange<Action<T>>(ref this._itemSelected, value2, itemSelected2);
                    if (itemSelected == (object)itemSelected2) {
                        break;
                    }
                }
            }
            remove {
                Action<T> itemSelected = this._itemSelected;
                while (true) {
                    Action<T> itemSelected2 = itemSelected;

                    Action<T> value2 = (Action<T>)Delegate.Remove(itemSelected2, value);
                    itemSelected = Interlocked.CompareExchange<Action<T>>(ref this._itemSelected, value2, itemSelected2);
                    if (itemSelected == (object)itemSelected2) {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The returned form owns the control, so the caller keeps it to reach or close the popup.
        /// </summary>
        public static FormAutocomplete<T> Bind(TextBox tb, GetSearchResultsDlg queryChanged, Action<T> itemSelected, string displayMember = null) {
            FormAutocomplete<T> formAutocomplete = new FormAutocomplete<T>(tb);
            UserControlAutocomplete<T> userControlAutocomplete = formAutocomplete.UserControlAutocomplete;
            userControlAutocomplete.QueryChanged += queryChanged;
            userControlAutocomplete.ItemSelected += itemSelected;
            userControlAutocomplete.DisplayMember = displayMember;
            return formAutocomplete;
        }
        /// <summary>
        /// Showing the popup form moves focus, so the search box is focused again to let typing
        /// continue.
        /// </summary>
        private bool InternalVisible {
            get => this._internalVisible;
            set {
                var parentForm = ParentForm;
                if (parentForm != null) {
                    if (value) {
                        ParentForm.Show();
                        SearchBox.Focus();
                    } else
                        ParentForm.Visible = value;
                }
                this._internalVisible = value;
            }
        }

        /// <summary>
        /// Starts hidden; the popup appears only after a search returns results.
        /// </summary>
        public UserControlAutocomplete(TextBox searchBox, FormAutocomplete<T> f) {
            this.InitializeComponent();
            this.BindSearchBox(searchBox);
            this.InternalVisible = false;
            this.LostFocus += delegate (object o, EventArgs a) {
            };
            this.listBoxAutoComplete.LostFocus += delegate (object o, EventArgs a) {
            };
            this.listBoxAutoComplete.MouseDoubleClick += this.ListBoxAutoCompleteMouseDoubleClick;
            this.listBoxAutoComplete.KeyDown += delegate (object o, KeyEventArgs e) {
                if (e.KeyCode == Keys.Escape) {
                    InternalVisible = false;
                }
            };
        }

        private void BindSearchBox(TextBox tb) {
            this.SearchBox = tb;
            this.SearchBox.KeyDown += this.TextBoxNazevKeyDown;
            this.SearchBox.KeyUp += this.TextBoxNazevKeyUp;
            this.SearchBox.TextChanged += this.TextBoxNazevTextChanged;
        }

        /// <summary>
        /// Up and Down are marked handled so the text caret does not move, and they stop at the
        /// first and last suggestion.
        /// </summary>
        private void TextBoxNazevKeyDown(object sender, KeyEventArgs e) {
            bool flag = e.KeyCode == Keys.Return;
            if (flag) {
                this.SelectItem();
            } else {
                bool flag2 = e.KeyCode == Keys.Down && this.listBoxAutoComplete.SelectedIndex < checked(this.listBoxAutoComplete.Items.Count - 1);
                if (flag2) {
                    ListBox listBox = this.listBoxAutoComplete;
                    listBox.SelectedIndex = checked(listBox.SelectedIndex + 1);
                    e.Handled = true;
                } else {
                    bool flag3 = e.KeyCode == Keys.Up && this.listBoxAutoComplete.SelectedIndex > 0;
                    if (flag3) {
                        ListBox listBox = this.listBoxAutoComplete;
                        listBox.SelectedIndex = checked(listBox.SelectedIndex - 1);
                        e.Handled = true;
                    } else {
                        bool flag4 = e.KeyCode == Keys.Escape;
                        if (flag4) {
                            this.InternalVisible = false;
                        }
                    }
                }
            }
        }

        private void TextBoxNazevKeyUp(object sender, KeyEventArgs e) {
            // Only letters, digits and Backspace start a new search, so arrow keys, Enter and
            // Escape do not reset the list.
            bool flag = char.IsLetterOrDigit((char)e.KeyValue) || e.KeyCode == Keys.Back;
            if (flag) {
                this.UpdateAutocomplete();
            }
        }

        private void ListBoxAutoCompleteMouseDoubleClick(object sender, MouseEventArgs e) {
            this.SelectItem();
        }

        /// <summary>
        /// With no DisplayMember the item's own string form is used; otherwise the named public
        /// property is read by reflection, and "" + null gives an empty string. A missing property
        /// throws, and UpdateAutocomplete catches that.
        /// </summary>
        private string GetDisplayMemberValue(object o) {
            bool flag = String.IsNullOrEmpty(DisplayMember);
            string result;
            if (flag) {
                result = "" + o;
            } else {
                PropertyInfo property = o.GetType().GetProperty(DisplayMember);
                result = "" + property.GetValue(o, new object[0]);
            }
            return result;
        }

        /// <summary>
        /// Any failure, including an unset QueryChanged or a null result, is only traced and leaves
        /// the popup unchanged.
        /// </summary>
        private void UpdateAutocomplete() {
            try {
                string q = this.SearchBox.Text;
                T[] searchResults = this._queryChanged(q);
                bool flag = searchResults.Length > 0;
                if (flag) {
                    this.listBoxAutoComplete.DisplayMember = DisplayMember;
                    this.listBoxAutoComplete.DataSource = searchResults;
                    // Grows with the result count up to 200 pixels: with an item height of 13, 5
                    // results give 4 + 65 = 69, and 20 results give 264, which is capped at 200.
                    Height = Math.Min(200, checked(4 + searchResults.Length * listBoxAutoComplete.ItemHeight));
                    int width = 1000;
                    int minWidth = 200;
                    int offset = 20;
                    // Fits the widest entry plus 20 pixels, kept between 200 and 1000.
                    this.Width = Math.Min(width, Math.Max(minWidth, offset + searchResults.Max((o) => TextRenderer.MeasureText(GetDisplayMemberValue(o), listBoxAutoComplete.Font).Width)));
                    InternalVisible = true;
                } else {
                    this.Height = 0;
                    this.Width = 0;
                    InternalVisible = false;
                }
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Does nothing while the popup is hidden or nothing is selected, so Enter in the text box
        /// only acts on a visible choice.
        /// </summary>
        private void SelectItem() {
            bool internalVisible = this.InternalVisible;
            if (internalVisible) {
                bool flag = this.listBoxAutoComplete.SelectedItem != null;
                if (flag) {
                    bool flag2 = this._itemSelected != null;
                    if (flag2) {
                        this._itemSelected((T)this.listBoxAutoComplete.SelectedItem);
                    }
                    this.InternalVisible = false;
                }
            }
        }

        private void TextBoxNazevTextChanged(object sender, EventArgs e) {
        }
    }
}
