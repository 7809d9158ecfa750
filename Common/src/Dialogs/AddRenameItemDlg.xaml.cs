/*
 * Modal dialog that collects a name for a new item or a new name for an existing one, and refuses
 * any name already in a supplied list. The constructor copies the inputs and caps the text box
 * length. It then picks the title and the visible fields by change type. The OK handler validates,
 * checks for duplicates without regard to case, and reports the accepted name through the
 * AddRenameItemReq event before closing. The dialog returns nothing itself, so callers must
 * subscribe to the event before showing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;


namespace Common.Dialogs
{
    public partial class AddRenameItmDlg : Window
    {

        #region Enumerators
        /// <summary>
        /// Chooses the title and the visible fields. Rename shows the current name read-only, New
        /// starts blank, and DefaultNew pre-fills a suggested name and selects it.
        /// </summary>
        public enum ItemChangeType
        {
            Rename,
            New,
            DefaultNew
        }
        #endregion Enumerators

        #region Fields
        private ItemChangeType _dlgType;
        private string _currItemName;
        /// <summary>
        /// Private copy of the caller's names, filled item by item in the constructor, so later
        /// changes to the caller's list do not affect the duplicate check.
        /// </summary>
        private List<string> _itemNames;
        private string _itemTypeName;
        #endregion Fields
        #region Delegates

        public delegate void AddRenameItemDelegate(ItemChangeType changeType, string oldItemName, string newItemName);
        #endregion Delegates

        #region Events
        /// <summary>
        /// Raised once for each accepted OK. It carries the dialog's change type, the current name
        /// (an empty string when null was given) and the entered name. Cancel raises nothing.
        /// </summary>
        public event AddRenameItemDelegate AddRenameItemReq;
        #endregion Events

        #region Constructors
        public AddRenameItmDlg(ItemChangeType dlgType, string currItemName,
            List<string> itemNames, int maxNameLength, string itemTypeName)
        {
            InitializeComponent();
            _dlgType = dlgType;
            // A null current name becomes empty, so the case-insensitive comparison in okBtn_Click
            // never calls ToLowerInvariant on null.
            if (currItemName != null)
            {
                _currItemName = currItemName;
            }
            else
            {
                _currItemName = "";
            }
            newItemNameTB.MaxLength = maxNameLength;
            newItemNameTB.UpdateLayout();   // make sure maxNameLength stuff is processed for later TB.Text assigns
            _itemTypeName = itemTypeName;
            _itemNames = new List<string>();
            if (itemNames != null && itemNames.Count > 0)
            {
                foreach (string s in itemNames)
                {
                    _itemNames.Add(s);
                }
            }
            NewItemNameLbl.Text = Common.Properties.Resources.AddRenameItemDlgName;
            // shenanigans to populate the right fields
            switch (_dlgType)
            {
                case ItemChangeType.Rename:
                    Title = Common.Properties.Resources.AddRenameDlgRenameDlgTitle +
                        " " + _itemTypeName;
                    CurrentNameLbl.Text = Common.Properties.Resources.AddRenameItemDlgCurrName;
                    oldNameTB.Text = currItemName;
                    break;

                case ItemChangeType.New:
                    Title = Common.Properties.Resources.AddRenameItemDlgAdd + " " + _itemTypeName;
                    oldNameTB.Visibility = Visibility.Hidden;
                    CurrentNameLbl.Visibility = Visibility.Hidden;
                    break;

                case ItemChangeType.DefaultNew:
                    Title = Common.Properties.Resources.AddRenameItemDlgAdd + " " + _itemTypeName;
                    newItemNameTB.Text = currItemName;  // this will be a default, overridable name
                    newItemNameTB.SelectAll();          // highlighted for easy editing
                    oldNameTB.Visibility = Visibility.Hidden;
                    CurrentNameLbl.Visibility = Visibility.Hidden;
                    break;
            }
        }
        #endregion Constructors

        #region Properties (public)
        public string ItemName { get; set; }

        public int MaxNameLength { get; private set; }
        #endregion Properties (public)

        #region Event Handlers (private)
        private void okBtn_Click(object sender, RoutedEventArgs e)
        {
            if (Common.ValidationRules.DialogValidator.IsValid(this))
            {
                // A name is rejected only when it is in the list and differs from the current
                // name. With names Alpha and Beta and current name Alpha, entering alpha passes as
                // a case change, but BETA shows the error and keeps the dialog open with focus on
                // the text box.
                if (_itemNames.Select(r => r.ToLowerInvariant()).Contains(ItemName.ToLowerInvariant()) &&
                    (ItemName.ToLowerInvariant() != _currItemName.ToLowerInvariant()))
                {
                    C1MessageBox.Show(Properties.Resources.ItemNameExistsError, Properties.Resources.NameErrDlgTitle);
                    FocusManager.SetFocusedElement(this, newItemNameTB);
                    return;
                }
                if (AddRenameItemReq != null)
                {
                    AddRenameItemReq(_dlgType, _currItemName, ItemName);
                }
                // DialogResult is never set here, so a caller using ShowDialog gets false even
                // after an accepted OK and must rely on the event instead.
                Close();
            }
        }

        private void cancelBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion
    }
}
