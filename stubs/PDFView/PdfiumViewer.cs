// STAND-IN for the PdfiumViewer package (a WinForms PDF viewer). The code names it in a `using`
// line only and uses nothing from it, so an empty declaration is all that is needed.

namespace PdfiumViewer
{
}
