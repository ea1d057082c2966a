// Stand-in for the PDF viewing and sealing ActiveX control and the AxMainWindow Windows Forms wrapper
// made from it, which can't be had here (there is no COM or ActiveX under Mono). It holds only the
// members that ALVIRIO and the event provider call: it opens a PDF with PdfPig, counts its signed
// signature fields, saves it to a new path and tells the advised IMainWindowEvents sinks; as a plain
// stand-in for the renderer it shows the file's name, page count and seal count.
namespace AxLorviDor
{
    using LorviDor;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using UglyToad.PdfPig;
    using UglyToad.PdfPig.AcroForms;
    using UglyToad.PdfPig.AcroForms.Fields;
    using UglyToad.PdfPig.Tokens;

    /// <summary>
    /// The control, its connection point container and its one connection point, for IMainWindowEvents.
    /// </summary>
    public class AxMainWindow : Control, ISupportInitialize, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Button btnOpen = new Button { Text = "Open" };
        private readonly Label view = new Label();
        private readonly Dictionary<int, IMainWindowEvents> sinks = new Dictionary<int, IMainWindowEvents>();
        private int lastCookie;
        private byte[] pdfBytes;
        private int sealCount;
        private string saveasPath;

        public AxMainWindow()
        {
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.view);
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void btnOpenVisible(bool p_bl)
        {
            this.btnOpen.Visible = p_bl;
        }

        public void ResizeCtrl(int p_x, int p_y, int p_width, int p_height)
        {
            this.view.Bounds = new Rectangle(p_x, p_y, p_width, p_height);
        }

        public void openpdfpath(string p_filepath)
        {
            byte[] bytes = File.ReadAllBytes(p_filepath);
            using (PdfDocument document = PdfDocument.Open(bytes))
            {
                AcroForm form;
                this.sealCount = document.TryGetForm(out form)
                    ? form.Fields.Count(f => f.FieldType == AcroFieldType.Signature && f.Dictionary.ContainsKey(NameToken.V))
                    : 0;
                this.view.Text = string.Format("{0}: {1} pages, {2} seals", Path.GetFileName(p_filepath), document.NumberOfPages, this.sealCount);
            }
            this.pdfBytes = bytes;
        }

        public int GetSealCount()
        {
            return this.sealCount;
        }

        public void SetSaveasPath(string p_SaveasPath)
        {
            this.saveasPath = p_SaveasPath;
        }

        public void SavePDFToNewPath()
        {
            File.WriteAllBytes(this.saveasPath, this.pdfBytes);
            foreach (IMainWindowEvents sink in this.sinks.Values.ToList())
            {
                string curfile = this.saveasPath;
                sink.SaveFinished(ref curfile);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IMainWindowEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION, as the control answers for an interface it does not fire.
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (IMainWindowEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
