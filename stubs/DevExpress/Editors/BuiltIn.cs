// Stand-in for DevExpress.XtraEditors: the list of built-in editors and their repository items.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
    internal static class BuiltInEditors
    {
        internal static void Register(EditorRegistrationInfo info)
        {
            // Only these twenty editors are registered in this stub, and the library registers
            // more, such as ColorEdit, HyperLinkEdit and TrackBarControl, so an editor name
            // missing from this list has no entry here.
            info.Add("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), typeof(TextEditViewInfo));
            info.Add("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), typeof(ButtonEditViewInfo));
            info.Add("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase), typeof(PopupBaseEditViewInfo));
            info.Add("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox), typeof(PopupBaseEditViewInfo));
            info.Add("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox), typeof(PopupBaseEditViewInfo));
            info.Add("CheckedComboBoxEdit", typeof(CheckedComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit), typeof(PopupBaseEditViewInfo));
            info.Add("LookUpEditBase", typeof(LookUpEditBase), typeof(RepositoryItemLookUpEditBase), typeof(LookUpEditBaseViewInfo));
            info.Add("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit), typeof(LookUpEditBaseViewInfo));
            info.Add("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit), typeof(PopupBaseEditViewInfo));
            info.Add("MemoExEdit", typeof(MemoExEdit), typeof(RepositoryItemMemoExEdit), typeof(PopupBaseEditViewInfo));
            info.Add("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit), typeof(PopupBaseEditViewInfo));
            info.Add("BaseSpinEdit", typeof(BaseSpinEdit), typeof(RepositoryItemBaseSpinEdit), typeof(ButtonEditViewInfo));
            info.Add("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit), typeof(ButtonEditViewInfo));
            info.Add("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit), typeof(ButtonEditViewInfo));
            info.Add("CalcEdit", typeof(CalcEdit), typeof(RepositoryItemCalcEdit), typeof(PopupBaseEditViewInfo));
            info.Add("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit), typeof(TextEditViewInfo));
            info.Add("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit), typeof(BaseEditViewInfo));
            info.Add("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup), typeof(BaseEditViewInfo));
            info.Add("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit), typeof(BaseEditViewInfo));
            info.Add("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar), typeof(BaseEditViewInfo));
        }
    }
}
