// Stand-in for DevExpress (not served by any registry here): the editors, each on the Windows Forms
// control that does its work. "Properties" hands its settings on to that control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard Windows Forms MessageBox, not the skinned XtraMessageBox of
        /// DevExpress.
        /// </summary>
        public static DialogResult Show(string tekst, string tytul, MessageBoxButtons przyciski, MessageBoxIcon ikona)
        {
            return MessageBox.Show(tekst, tytul, przyciski, ikona);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class SimpleButton : Button
    {
    }

    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckEdit wlasciciel;

        internal RepositoryItemCheckEdit(CheckEdit vrpWlasciciel)
        {
            wlasciciel = vrpWlasciciel;
        }

        public string Caption { get { return wlasciciel.Text; } set { wlasciciel.Text = value; } }
        /// <summary>
        /// AllowFocused and FullFocusRect are only stored in this stub; focus behaviour and drawing
        /// stay as CheckBox has them, unlike DevExpress.
        /// </summary>
        public bool AllowFocused { get; set; }
        public bool FullFocusRect { get; set; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextEdit wlasciciel;

        internal RepositoryItemTextEdit(TextEdit vrpWlasciciel)
        {
            wlasciciel = vrpWlasciciel;
        }

        public char PasswordChar { get { return wlasciciel.PasswordChar; } set { wlasciciel.PasswordChar = value; } }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBoxEdit wlasciciel;

        internal RepositoryItemComboBox(ComboBoxEdit vrpWlasciciel)
        {
            wlasciciel = vrpWlasciciel;
        }

        public ComboBox.ObjectCollection Items { get { return wlasciciel.Items; } }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }

    public class MaskProperties
    {
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        private readonly SpinEdit wlasciciel;

        internal RepositoryItemSpinEdit(SpinEdit vrpWlasciciel)
        {
            wlasciciel = vrpWlasciciel;
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        /// <summary>
        /// Buttons and Mask are only stored here: the spin box keeps its own buttons and EditMask
        /// does not restrict input, unlike DevExpress.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public decimal MaxValue { get { return wlasciciel.Maximum; } set { wlasciciel.Maximum = value; } }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }
        public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(RadioGroup vrpWlasciciel)
        {
            Items = new RadioGroupItemCollection(vrpWlasciciel);
        }

        public RadioGroupItemCollection Items { get; }
    }

    /// <summary>
    /// One radio button an item, stacked from the top; the first is chosen at the start.
    /// </summary>
    public class RadioGroup : Panel
    {
        internal readonly List<RadioButton> Przyciski = new List<RadioButton>();

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

        public int SelectedIndex
        {
            get { return Przyciski.FindIndex(p => p.Checked); }
            set { Przyciski[value].Checked = true; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object vrpWartosc, string vrpOpis)
        {
            // The value argument is dropped and only the description is kept, unlike DevExpress,
            // where each item keeps its Value.
            Description = vrpOpis;
        }

        public string Description { get; }
    }

    public class RadioGroupItemCollection
    {
        private readonly RadioGroup wlasciciel;

        internal RadioGroupItemCollection(RadioGroup vrpWlasciciel)
        {
            wlasciciel = vrpWlasciciel;
        }

        public void AddRange(RadioGroupItem[] vrpElementy)
        {
            foreach (RadioGroupItem rElement in vrpElementy)
            {
                RadioButton rPrzycisk = new RadioButton { Text = rElement.Description, AutoSize = true, Location = new Point(4, 4 + 24 * wlasciciel.Przyciski.Count) };
                wlasciciel.Przyciski.Add(rPrzycisk);
                wlasciciel.Controls.Add(rPrzycisk);
            }
        }
    }
}
