/*
 * Adapts a PDF viewer control hosted on a form to ICAInterface, so a host can show it through
 * Panel, open a file, count seals and save to a new path. Init must run first: it creates the form
 * that later members reach through frm, docks the control and ties panel resizing to JHPdfResize.
 * The sign-info, sign-list and LO_ members return empty or null results.
 */
using AxLorviDor;
using ICA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ALVIRIO {
    public class CA : ICAInterface {
        /// <summary>
        /// Null until Init runs; Panel, LoadDoc, GetSealCount, Save and JHPdfResize all dereference
        /// it.
        /// </summary>
        private FrmALVIRIO frm;
        public string Id {
            get {
                return "ALVIRIO";
            }
        }
        public string Name {
            get {
                return "示例CA签章";
            }
        }
        public string Extension {
            get {
                return ".pdf";
            }
        }
        public Image Icon {
            get {
                Type declaringType = MethodBase.GetCurrentMethod().DeclaringType;
                // The resource name is namespace-qualified, so here it becomes "ALVIRIO.ca.bmp".
                using(Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("{0}.{1}", declaringType.Namespace, "ca.bmp")))
                using(Image image = Image.FromStream(stream)) {
                    // A copy, because an image read from a stream needs that stream open for its lifetime.
                    return new Bitmap(image);
                }
            }
        }
        public string Version {
            get {
                return "20190115";
            }
        }
        public void Init() {
            this.frm = new FrmALVIRIO();
            this.frm.alvirio.Dock = DockStyle.Fill;
            this.frm.alvirio.btnOpenVisible(false);
            // Runs on every panel resize and keeps the control matched to the panel's current
            // width and height.
            this.frm.panel.Resize += delegate (object o, EventArgs e) {
                this.JHPdfResize(this.frm.panel.Width, this.frm.panel.Height);
            };
        }
        /// <summary>
        /// Sets the control's width and height, then passes the same size to ResizeCtrl with the
        /// fixed arguments 2, 2 ahead of it.
        /// </summary>
        private void JHPdfResize(int nWidth, int nHeight) {
            this.frm.alvirio.Width = nWidth;
            this.frm.alvirio.Height = nHeight;
            this.frm.alvirio.ResizeCtrl(2, 2, nWidth, nHeight);
        }
        public Panel Panel {
            get {
                return this.frm.panel;
            }
        }
        /// <summary>
        /// Returns true whatever openpdfpath does, so a failed open shows only if that call throws.
        /// </summary>
        public bool LoadDoc(string filePath) {
            this.frm.alvirio.openpdfpath(filePath);
            return true;
        }
        public int GetSealCount() {
            return this.frm.alvirio.GetSealCount();
        }
        /// <summary>
        /// The target path is set as control state because the save call takes no path argument, so
        /// SetSaveasPath has to come first; returns true unless a call throws.
        /// </summary>
        public bool Save(string nFilePath) {
            this.frm.alvirio.SetSaveasPath(nFilePath);
            this.frm.alvirio.SavePDFToNewPath();
            return true;
        }
        /// <summary>
        /// Ignores i and gives a new empty dictionary on every call.
        /// </summary>
        public Dictionary<string, string> GetSignInfo(int i) {
            return new Dictionary<string, string>();
        }
        public string GetSignList() {
            return "";
        }
        /// <summary>
        /// Reports false; the LO_ members below do nothing or return null.
        /// </summary>
        public bool SupportLO {
            get {
                return false;
            }
        }
        public void LO_Init() {
        }
        public string LO_Sign(string data) {
            return null;
        }
        public string LO_GetCertData() {
            return null;
        }
        public Dictionary<string, string> LO_GetSignInfo() {
            return null;
        }
    }
}
