using System.Windows.Forms;

namespace SELRIVAN.Commons.BraveLix.Interfaces.Forms
{
    /// <summary>
    /// A form that can be shown, shown modally and activated without knowing its concrete type;
    /// BraveLix implements it explicitly.
    /// </summary>
    public interface IBraveLix
    {
        void Show();
        DialogResult ShowDialog();
        void Activate();
    }
}
