using System;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Keeps the form that is active when a drawing pick starts: the CAD window takes the focus
    /// while the user picks, and disposing this gives it back to that form.
    /// <code>using (new FormFocus()) { handles = CadObj.SelectObjects(); }</code>
    /// </summary>
    public class FormFocus : IDisposable
    {
        private readonly Form _ActiveForm;

        public FormFocus()
        {
            _ActiveForm = Form.ActiveForm;
        }

        public void Dispose()
        {
            if (_ActiveForm != null && !_ActiveForm.IsDisposed && _ActiveForm.Visible)
                _ActiveForm.Activate();
        }
    }
}
