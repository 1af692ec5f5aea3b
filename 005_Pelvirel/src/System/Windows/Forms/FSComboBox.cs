/*
 * Extends the WinForms ComboBox into a list of FSListControlItem entries (display text plus value)
 * that forms read and write by value or by text instead of by index. The FillUsing overloads and
 * FillUsingLookup build those items from arrays, lists, enums or a lookup. The Selected*
 * properties then search those items to select one. Changes to the selection set a shared change
 * flag that GetValue, SetValue and ValueChanged read and reset. The control also adds typed prefix
 * search, a search dialog on F3 through the static zi, and mouse-wheel blocking while the control
 * has no focus.
 */
using Pelvirel;
using Pelvirel.Controls;
using Pelvirel.Settings.Lookup;
using Pelvirel.Types;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace System.Windows.Forms
{
    public class FSComboBox : ComboBox, IUserInputControl, IHelp, IIniFunctions
    {
        /// <summary>
        /// Hidden from the property grid and read-only there, yet still written to the designer
        /// file so existing IDs survive.
        /// </summary>
        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
        [Browsable(false)]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        /// <summary>
        /// Read only by FillUsing(Type, ...): when true, enum members marked [Browsable(false)] get
        /// no item.
        /// </summary>
        [DefaultValue(true)]
        public bool HideNotBrowsableEnumValues { get; set; } = true;
        /// <summary>
        /// Dirty flag behind ValueChanged. Any selection change sets it, and GetValue and SetValue
        /// clear it.
        /// </summary>
        private bool m_hasChanged = false;
        /// <summary>
        /// Holds the last index passed to the SelectedIndex setter. Writes that go straight to
        /// base.SelectedIndex bypass it.
        /// </summary>
        private int m_originalValue = -1;
        /// <summary>
        /// Prefix typed so far for the incremental search in OnKeyPress. It is cleared whenever
        /// more than a second passes between keys.
        /// </summary>
        private string searchTxt = "";
        /// <summary>
        /// Time of the last handled search key, used for the one-second gap test.
        /// </summary>
        private DateTime lastSearch = DateTime.MinValue;
        /// <summary>
        /// Set by FillUsingLookup. While it is set, the SelectedValue setter normalizes incoming
        /// values against an enum item type.
        /// </summary>
        private ILookup? lookup = null;

        /// <summary>
        /// Static, so all instances share one search interface. Each constructor overwrites it with
        /// GlobalSettings.zi.
        /// </summary>
        public static ZoekListInterface zi;

        /// <summary>
        /// Applies the defaults that the Sorted and DropDownStyle properties declare as
        /// DefaultValue, so the designer does not serialize them.
        /// </summary>
        public FSComboBox() : base()
        {
            Sorted = true;
            DropDownStyle = ComboBoxStyle.DropDownList;
            zi = GlobalSettings.zi;
        }

        /// <summary>
        /// True only between OnEnter and OnLeave, so the wheel acts only on the focused control.
        /// </summary>
        private bool AllowUsersScrolling = false;
        /// <summary>
        /// While the control lacks focus, the event is marked handled so the wheel does not change
        /// the selection. The base method is not called in either case.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!AllowUsersScrolling) (e as HandledMouseEventArgs).Handled = true;
        }

        protected override void OnEnter(EventArgs e)
        {
            AllowUsersScrolling = true;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            AllowUsersScrolling = false;
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Type-ahead search applies only to DropDownList. Other styles let the user type into
            // the edit box as usual.
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // Keys other than letters, digits and space go to the base unhandled, so
                // Backspace, Enter and similar keep their default behavior.
                if (!(char.IsLetterOrDigit(e.KeyChar) | e.KeyChar == ' ')) return;
                // Marking the key handled stops the native one-letter jump, so only the prefix
                // search below picks the item.
                e.Handled = true;
                var selIndex = 0;
                // A gap of more than one second starts a new search from the top. A quicker key
                // extends the prefix and resumes at the current selection, which still matches the
                // shorter prefix.
                if ((DateTime.Now.TimeOfDay.TotalSeconds - lastSearch.TimeOfDay.TotalSeconds) > 1)
                    searchTxt = e.KeyChar.ToString();
                else
                {
                    searchTxt += e.KeyChar;
                    selIndex = SelectedIndex;
                    if (selIndex < 0) selIndex = 0;
                }
                // Linear, case-insensitive prefix scan forward from selIndex, with no wrap-around.
                // Example: items "Appel", "Banaan", "Bes". Typing "b" selects index 1. Typing "e"
                // within a second gives "be", which skips "Banaan" and selects "Bes" at index 2.
                while (selIndex < Items.Count && !Items[selIndex].ToString().ToLower().StartsWith(searchTxt.ToLower()))
                {
                    selIndex++;
                }
                // On a miss the selection stays put and the last character is dropped, so the
                // prefix remains the longest one that matched. Selecting goes through the
                // SelectedIndex property, so m_originalValue is updated.
                if (selIndex < Items.Count)
                    SelectedIndex = selIndex;
                else searchTxt = searchTxt[..^1];
                lastSearch = DateTime.Now;
            }
            base.OnKeyPress(e);
        }

        public void OpenZoek()
        {
            // The array must keep the order of Items, because the dialog returns indexes that are
            // applied straight back to Items.
            var items = new FSListControlItem[Items.Count];
            // Only the first item is type-checked: when it is an FSListControlItem, all items are
            // copied as they are. Otherwise every item is wrapped with its ToString text and an
            // empty value.
            if ((Items.Count > 0) && (Items[0] is FSListControlItem))
                Items.CopyTo(items, 0);
            else
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    items[i] = new FSListControlItem(Items[i].ToString(), "");
                }
            }

            // The dialog gets the items, two empty strings, false and the owning form. A null
            // result means nothing was chosen, and the selection is left as it was.
            var result = zi.OpenZoek(items, "", "", false, FindForm());

            if (result != null)
            {
                // Only the first returned index is used. Every Selected flag is cleared first, so
                // at most one FSListControlItem ends up marked.
                Items.OfType<FSListControlItem>().Where(c => c.Selected).ToList().ForEach(c => c.Selected = false);
                SelectedIndex = result[0];
                if (Items[result[0]] is FSListControlItem selItem) selItem.Selected = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // KeyData includes modifier bits, so only a plain F3 opens the search dialog. Shift+F3
            // does not match either.
            if (!e.Control && !e.Alt && e.KeyData == Keys.F3)
                OpenZoek();
        }

        /// <summary>
        /// Reading the value also clears the dirty flag, so ValueChanged then reports only changes
        /// made after this read.
        /// </summary>
        public object GetValue() { m_hasChanged = false; return SelectedValue; }
        /// <summary>
        /// The flag is cleared after the assignment because selecting an item raises
        /// OnSelectedIndexChanged, which sets it. A programmatic load is therefore not reported as
        /// a change.
        /// </summary>
        public void SetValue(object val) { SelectedValue = val; m_hasChanged = false; }

        /// <summary>
        /// Adds an item with empty text and an empty-string value. SelectedValue = null selects it,
        /// because null is turned into "" before matching.
        /// </summary>
        public void AddEmptyItem()
        {
            Items.Insert(0, new FSListControlItem("", ""));
        }

        public void AddItem(FSListControlItem fsListControlItem)
        {
            Items.Add(fsListControlItem);
        }

        /// <summary>
        /// Removes only the first match, compared with Value.Equals. Every item is cast and its
        /// Value read without a null check, so all items must be FSListControlItem with a non-null
        /// Value.
        /// </summary>
        public void RemoveItemByValue(object valueItem)
        {
            FSListControlItem item;
            for (int i = 0; i < Items.Count; i++)
            {
                item = Items[i] as FSListControlItem;
                if (item.Value.Equals(valueItem))
                {
                    Items.Remove(item);
                    break;
                }
            }
        }

        public void AddItem(string display, object valueItem)
        {
            Items.Add(new FSListControlItem(display, valueItem));
        }

        /// <summary>
        /// Each row gives one item: column 0 becomes the display text and column 1 the value. Any
        /// existing items are discarded.
        /// </summary>
        public void FillUsing(object[,] aContents)
        {
            Items.Clear();
            for (int i = 0; i < aContents.GetLength(0); i++)
            {
                Items.Add(new FSListControlItem(aContents[i, 0].ToString(), aContents[i, 1]));
            }
        }

        public void FillUsing(List<FSListControlItem> aContents)
        {
            Items.Clear();
            Items.AddRange(aContents.ToArray());
        }

        public void FillUsing(FSListControlItem[] items)
        {
            Items.Clear();
            Items.AddRange(items);
        }

        /// <summary>
        /// All items are converted into an array before Items is cleared, so a failing cast leaves
        /// the old list in place. The branch is chosen by the type of the list or of its first
        /// element only. An empty list falls through to the last loop, runs no iterations, and
        /// leaves the control empty.
        /// </summary>
        public void FillUsing(IList aContents, bool showValue = false)
        {
            var items = new FSListControlItem[aContents.Count];
            if (aContents is List<FSListControlItem>)
            {
                items = (aContents as List<FSListControlItem>).ToArray();
            }
            else if (aContents.Count > 0 && aContents[0] is IDisplayValueItem)
                for (int i = 0; i < items.Length; i++)
                {
                    var info = (IDisplayValueItem)aContents[i];
                    items[i] = new FSListControlItem(info.Display, info.Value);
                }
            else if (aContents.Count > 0 && aContents[0] is Pelvirel.Domein.KeyValue)
            {
                // When the first element is a KeyValue, the whole list must be a List<KeyValue>.
                // With showValue the text is Value-Key and the item value is the Key; for example,
                // Key 3 and Value "Rood" display as "Rood-3".
                var legeItem = (List<Pelvirel.Domein.KeyValue>)aContents;
                for (int i = 0; i < items.Length; i++)
                {
                    var row = legeItem[i];
                    if (showValue && !string.IsNullOrWhiteSpace(row.Value))
                        items[i] = new FSListControlItem(row.Value + "-" + row.Key.ToString(), row.Key);
                    else
                        items[i] = new FSListControlItem(row.Value, row.Key);
                }
            }
            else
                for (int i = 0; i < items.Length; i++)
                {
                    // Fallback: every element must be an object[] of the form {text, value}. With
                    // showValue the display becomes value-text; for example, {"Rood", 3} displays
                    // as "3-Rood".
                    var legeItem = (object[])aContents[i];
                    if (showValue && !string.IsNullOrWhiteSpace(legeItem[0].ToString()))
                        items[i] = new FSListControlItem(legeItem[1].ToString() + "-" + legeItem[0].ToString(), legeItem[1]);
                    else
                        items[i] = new FSListControlItem(legeItem[0].ToString(), legeItem[1]);
                }

            Items.Clear();
            Items.AddRange(items);
        }

        [Obsolete("FillUsingLookup gebruiken")]
        public virtual void FillUsing<T>(Func<T, string>? getOmschrijving = null) where T : Enum
        {
            // The Enum constraint still admits System.Enum itself, for which IsEnum is false, so
            // this check rejects it.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("T must be an enumerated type");
            }
            Func<object, string>? getNameFunc = null;
            if (getOmschrijving != null)
            {
                // Adapts the typed description callback to the object-based one that the Type
                // overload expects.
                getNameFunc = enumValue => getOmschrijving((T)enumValue);
            }
            FillUsing(typeof(T), getNameFunc);
        }

        [Obsolete("FillUsingLookup gebruiken")]
        public void FillUsing(Type Enumatie, Func<object, string>? getNameFunc = null)
        {
            // Enum.GetNames and Enum.GetValues return members in the same order, so index pairs
            // each value with its name. Index is also advanced for hidden members to keep the two
            // aligned.
            var names = Enum.GetNames(Enumatie);
            var values = Enum.GetValues(Enumatie);
            Items.Clear();
            var index = 0;
            foreach (object itemValue in values)
            {
                var showItem = true;
                if (HideNotBrowsableEnumValues)
                {
                    // Probeer de BrowsableAttribute op te halen voor het veld in kwestie
                    var fieldInfo = Enumatie.GetMember(itemValue.ToString());
                    if (fieldInfo.Any())
                    {
                        var attributes = fieldInfo[0].GetCustomAttributes(typeof(BrowsableAttribute), false);
                        if (attributes.Any())
                        {
                            if (((BrowsableAttribute)attributes[0]).Browsable == false)
                            {
                                showItem = false;
                            }
                        }
                    }
                }

                // The display text is chosen in order: the callback result, then a [Description],
                // then the member name with underscores turned into spaces. For example,
                // Niet_Actief without a description shows as "Niet Actief".
                if (showItem)
                {
                    string? name = "";
                    if (getNameFunc != null)
                    {
                        name = getNameFunc(itemValue);
                    }
                    else
                    {
                        var fieldInfo = Enumatie.GetMember(itemValue.ToString());
                        if (fieldInfo.Any())
                        {
                            var attributes = fieldInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                            if (attributes != null && attributes.Length > 0 && attributes[0] != null)
                            {
                                name = ((DescriptionAttribute)attributes[0]).Description ?? String.Empty;
                            }
                        }
                    }
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        name = names[index].Replace("_", " ");
                    }
                    // The value is unboxed as int, so the enum's underlying type must be int or
                    // this cast throws.
                    Items.Add(new FSListControlItem(name, (int)itemValue));
                }
                index++;
            }
        }

        public void FillUsingLookup(ILookup lookup)
        {
            // The lookup is kept so that the SelectedValue setter can later match incoming values
            // against enum-typed item values.
            this.lookup = lookup;
            Items.Clear();
            Items.AddRange(
                lookup.GetItems().Select(a => new FSListControlItem(a.DisplayText, a.Value)).ToArray()
            );
        }

        /// <summary>
        /// Geeft de tekst van het FSListControlItem op positie index.
        /// </summary>
        /// <param name="index">-1 is zelfde als SelectedIndex</param>
        public string GetItemText(int index)
        {
            // Returns null whenever nothing is selected, even when an explicit index is passed.
            // Any negative index means the current selection. A non-FSListControlItem at that
            // position makes the cast null and the Text read throw.
            if (SelectedIndex < 0) return null;
            else
            {
                var item = Items[index < 0 ? SelectedIndex : index] as FSListControlItem;
                return item.Text;
            }
        }
        /// <summary>
        /// Geeft de value van het FSListControlItem op positie index.
        /// </summary>
        /// <param name="index">-1 is zelfde als SelectedIndex</param>
        public object GetItemValue(int index)
        {
            // Same rules as GetItemText, but returns the item's Value.
            if (SelectedIndex < 0) return null;
            else
            {
                var item = Items[index < 0 ? SelectedIndex : index] as FSListControlItem;
                return item.Value;
            }
        }

        #region Properties
        /// <summary>
        /// The properties in this region only pass through to the base. They exist to attach
        /// Localizable(false) and Visible serialization, so the designer writes these values into
        /// the form code and not into localized resources.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {
                base.AccessibleDescription = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {
                base.AccessibleName = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get
            {
                return base.Anchor;
            }
            set
            {
                base.Anchor = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Drawing.Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            [param: AllowNull]
            set
            {
                base.Font = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ImeMode ImeMode
        {
            get
            {
                return base.ImeMode;
            }
            set
            {
                base.ImeMode = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool IntegralHeight
        {
            get
            {
                return base.IntegralHeight;
            }
            set
            {
                base.IntegralHeight = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int ItemHeight
        {
            get
            {
                return base.ItemHeight;
            }
            set
            {
                base.ItemHeight = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Drawing.Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int MaxDropDownItems
        {
            get
            {
                return base.MaxDropDownItems;
            }
            set
            {
                base.MaxDropDownItems = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
            set
            {
                base.MaxLength = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Drawing.Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }
            set
            {
                // Records the requested index before selecting it. This setter hides the base one,
                // so code that holds the control as a plain ComboBox bypasses it.
                m_originalValue = value;
                base.SelectedIndex = value;
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            // Both user commits and programmatic index changes set the dirty flag. Callers that
            // load values reset it through SetValue, GetValue or ValueChanged.
            m_hasChanged = true;
            base.OnSelectionChangeCommitted(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            m_hasChanged = true;
            base.OnSelectedIndexChanged(e);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ValueChanged
        {
            get
            {
                return m_hasChanged;
            }
            set
            {
                m_hasChanged = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool GetValueChanged
        {
            get
            {
                return ValueChanged;
            }
            set
            {
                ValueChanged = value;
            }
        }
        #endregion

        #region Help en ini implementatie

        /// <summary>
        /// Uitleg over F1 help.
        /// </summary>
        [Localizable(true)]
        [DefaultValue((string?)null)]
        [Category("Pelvirel - F1")]
        public string? HelpTekst { get; set; }

        /// <summary>
        /// Passes this control and the requested visibility to ShowHelpButtonService.
        /// </summary>
        public void ShowHelpButton(bool visible)
        {
            ShowHelpButtonService.ShowHideHelpButton(this, visible);
        }

        [Localizable(false)]
        [DefaultValue((string?)null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public object? HelpButtonCtrl { get; set; }
        [Localizable(false)]
        [DefaultValue((string?)null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public Func<IIniSettingsCtrl>? GetIniSettingsCtrl { get; set; }

        #endregion

        // schrijft text van FSListControlItem op positie SelectedIndex,
        // setting berust op waarde (string), niet op index
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FSSelectedText
        {
            get
            {
                // Returns "" when nothing is selected. Every item is cast directly, so all items
                // must be FSListControlItem.
                if (SelectedIndex < 0) return "";
                else
                {
                    var item = (FSListControlItem)Items[SelectedIndex];
                    return item.Text;
                }
            }
            set
            {
                // The first item whose text equals the value, either exactly or after trimming
                // both sides, is selected. With no match the selection is cleared. Writing goes to
                // base.SelectedIndex, so m_originalValue is not touched.
                bool isFound = false;
                for (int i = 0; i < Items.Count; i++)
                {
                    FSListControlItem item = (FSListControlItem)Items[i];
                    if (item.Text.Equals(value) || item.Text != null && item.Text.ToString().Trim() == value.ToString().Trim())
                    {
                        isFound = true;
                    }
                    if (isFound)
                    {
                        base.SelectedIndex = i;
                        break;
                    }
                }
                if (!isFound)
                    base.SelectedIndex = -1;
            }
        }

        // schrijft text van FSListControlItem op positie SelectedIndex,
        // setting berust op omschrijving (value), niet op index
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedOmschrijving
        {
            get
            {
                // Unlike FSSelectedText, this returns null when nothing is selected.
                if (SelectedIndex < 0) return null;
                else
                {
                    var item = (FSListControlItem)Items[SelectedIndex];
                    return item.Text;
                }
            }
            set
            {
                // Matches on trimmed text only, so "  Rood " selects an item with text "Rood". The
                // first match wins, and with no match the selection becomes -1.
                bool isFound = false;
                for (int i = 0; i < Items.Count; i++)
                {
                    FSListControlItem item = (FSListControlItem)Items[i];
                    if (item.Text.ToString().Trim() == value.ToString().Trim())
                    {
                        isFound = true;
                    }
                    if (isFound)
                    {
                        base.SelectedIndex = i;
                        break;
                    }
                }
                if (!isFound)
                    base.SelectedIndex = -1;
            }
        }


        // schrijft value van FSListControlItem op positie SelectedIndex,
        // setting berust op waarde (object), niet op index
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedValue
        {
            get
            {
                // Hides ListControl.SelectedValue. The value comes from the selected
                // FSListControlItem, not from a DataSource and ValueMember.
                if (SelectedIndex < 0) return null;
                else
                {
                    var item = (FSListControlItem)Items[SelectedIndex];
                    return item.Value;
                }
            }
            set
            {
                bool isFound = false;
                // Null is treated as "", which keeps the ToString comparisons below from throwing.
                // As a result, null selects an item whose value is "", or clears the selection.
                value = value ?? "";
                // Normalization happens only for lists filled through FillUsingLookup whose first
                // item holds an enum value. The value is passed to
                // LookupEnumHelper.NormalizeEnumValue with that enum type, and "" is used when
                // that returns null.
                if (lookup != null && Items.Count > 0)
                {
                    if ((Items[0] as FSListControlItem)?.Value?.GetType().IsEnum == true)
                    {
                        var type = (Items[0] as FSListControlItem).Value.GetType();
                        value = LookupEnumHelper.NormalizeEnumValue(type, value) ?? "";
                    }
                }
                for (int i = 0; i < Items.Count; i++)
                {
                    FSListControlItem item = (FSListControlItem)Items[i];
                    if (item == null)
                    {
                        continue;
                    }
                    if (item.Value != null)
                    {
                        // int and short values are compared by their string form. So "5", 5 and
                        // (short)5 all select an item whose value is the int 5.
                        if (item.Value is int)
                        {
                            isFound = item.Value.ToString() == value.ToString();
                        }
                        else if (item.Value is short)
                        {
                            isFound = item.Value.ToString() == value.ToString();
                        }
                        else if (item.Value is byte[] && value is byte[] && (item.Value as byte[]).Length == (value as byte[]).Length && (item.Value as byte[]).SequenceEqual(value as byte[]))
                        {
                            isFound = true;
                        }
                        else
                        {
                            // Other values use Equals. String values also match after trimming
                            // both sides, so "AB" selects an item valued " AB ".
                            if (item.Value.Equals(value) || item.Value is string && item.Value.ToString().Trim() == value.ToString().Trim())
                            {
                                isFound = true;
                            }
                        }
                    }
                    if (isFound)
                    {
                        base.SelectedIndex = i;
                        break;
                    }
                }
                // With no match the selection is cleared through the base setter, which again
                // leaves m_originalValue unchanged.
                if (!isFound)
                    base.SelectedIndex = -1;
            }
        }



        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedValueAsText
        {
            get
            {
                // The empty string stands for both no selection and a null value.
                return SelectedValue?.ToString() ?? "";
            }
        }

        /// <summary>
        /// Redeclared so the designer's default matches the constructor, which sets true.
        /// </summary>
        [DefaultValue(true)]
        public new bool Sorted
        {
            get
            {
                return base.Sorted;
            }
            set
            {
                base.Sorted = value;
            }
        }

        /// <summary>
        /// Redeclared so the designer's default matches the constructor's DropDownList, which the
        /// type-ahead search in OnKeyPress requires.
        /// </summary>
        [DefaultValue(ComboBoxStyle.DropDownList)]
        public new ComboBoxStyle DropDownStyle
        {
            get
            {
                return base.DropDownStyle;
            }
            set
            {
                base.DropDownStyle = value;
            }
        }

    }
}
