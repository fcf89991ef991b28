using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Daten zum Ereignis AfterTriStateCheck: der Knoten und sein neuer Zustand
    /// </summary>
    public class TreeViewTriStateEventArgs : TreeViewEventArgs
    {
        private CheckState checkState;

        public CheckState CheckState { get { return checkState; } }

        public TreeViewTriStateEventArgs(TreeNode node, CheckState checkState, TreeViewAction action)
            : base(node, action)
        {
            this.checkState = checkState;
        }
    }

    /// <summary>
    /// TreeView mit Kästchen in drei Zuständen (leer, Haken, teilweise).
    /// Der Zustand steht im Knoten selbst (StateImageIndex 0 = Unchecked, 1 = Checked,
    /// 2 = Indeterminate, -1 = nie gesetzt und wie Unchecked), darum kann jede Instanz, auch eine
    /// nie angezeigte, den Zustand der Knoten eines anderen Baumes setzen und lesen.
    /// TreeNode.Checked wird still nachgeführt (true nur bei Checked).
    /// </summary>
    public class TriStateCheckBoxesTreeView : TreeView
    {
        public delegate void AfterTriStateCheckEventHandler(object sender, TreeViewTriStateEventArgs e);

        /// <summary>
        /// Nach einem Klick auf ein Kästchen, für jeden Knoten, dessen Zustand sich geändert hat
        /// </summary>
        public event AfterTriStateCheckEventHandler AfterTriStateCheck;

        // Kästchenbilder für alle Bäume: 0 leer, 1 Haken, 2 teilweise
        private static ImageList stateImages;
        // true, solange TreeNode.Checked ohne BeforeCheck/AfterCheck nachgeführt wird
        private static bool checkedNachführen;

        private bool useTriStateCheckBoxes = false;
        private bool autoCheckChilds = true;
        private bool autoCheckParents = true;

        #region Eigenschaften
        /// <summary>
        /// Zeigt die Kästchen (über StateImageList); CheckBoxes bleibt aus.
        /// </summary>
        [DefaultValue(false)]
        public bool UseTriStateCheckBoxes
        {
            get { return useTriStateCheckBoxes; }
            set
            {
                useTriStateCheckBoxes = value;
                this.StateImageList = value ? GetStateImages() : null;
            }
        }

        /// <summary>
        /// Ein gesetzter Zustand (Checked/Unchecked) gilt auch für alle Unterknoten
        /// </summary>
        [DefaultValue(true)]
        public bool AutoCheckChilds
        {
            get { return autoCheckChilds; }
            set { autoCheckChilds = value; }
        }

        /// <summary>
        /// Die übergeordneten Knoten zeigen den Zustand ihrer Unterknoten
        /// (alle gleich = dieser Zustand, sonst Indeterminate)
        /// </summary>
        [DefaultValue(true)]
        public bool AutoCheckParents
        {
            get { return autoCheckParents; }
            set { autoCheckParents = value; }
        }
        #endregion

        #region Zustand setzen und lesen
        public CheckState GetNodeCheckState(TreeNode node)
        {
            switch (node.StateImageIndex)
            {
                case 1: return CheckState.Checked;
                case 2: return CheckState.Indeterminate;
                default: return CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Setzt den Zustand ohne Ereignisse, nach AutoCheckChilds/AutoCheckParents dieser Instanz
        /// </summary>
        public void SetNodeCheckState(TreeNode node, CheckState checkState)
        {
            SetZustand(node, checkState, null);
        }

        private void SetZustand(TreeNode node, CheckState checkState, List<TreeNode> geändert)
        {
            SetKnoten(node, checkState, geändert);
            if (autoCheckChilds && checkState != CheckState.Indeterminate)
                SetKinder(node, checkState, geändert);
            if (autoCheckParents)
                SetEltern(node.Parent, geändert);
        }

        private void SetKinder(TreeNode node, CheckState checkState, List<TreeNode> geändert)
        {
            foreach (TreeNode kind in node.Nodes)
            {
                SetKnoten(kind, checkState, geändert);
                SetKinder(kind, checkState, geändert);
            }
        }

        private void SetEltern(TreeNode node, List<TreeNode> geändert)
        {
            for (; node != null; node = node.Parent)
            {
                CheckState checkState = GetNodeCheckState(node.Nodes[0]);
                foreach (TreeNode kind in node.Nodes)
                {
                    if (GetNodeCheckState(kind) != checkState) { checkState = CheckState.Indeterminate; break; }
                }
                SetKnoten(node, checkState, geändert);
            }
        }

        // Checked zuerst (unter Windows setzt es das Zustandsbild mit), dann das Zustandsbild
        private void SetKnoten(TreeNode node, CheckState checkState, List<TreeNode> geändert)
        {
            int index = (int)checkState;
            if (node.StateImageIndex == index) return;

            checkedNachführen = true;
            try { node.Checked = (checkState == CheckState.Checked); }
            finally { checkedNachführen = false; }
            node.StateImageIndex = index;

            if (geändert != null) geändert.Add(node);
        }
        #endregion

        #region Klick auf ein Kästchen
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!useTriStateCheckBoxes || e.Button != MouseButtons.Left) return;

            TreeViewHitTestInfo info = HitTest(e.Location);
            if (info.Node == null || info.Location != TreeViewHitTestLocations.StateImage) return;

            KlickKnoten(info.Node);
        }

        /// <summary>
        /// Haken setzen oder entfernen (Indeterminate wird Checked); BeforeCheck kann abbrechen
        /// </summary>
        private void KlickKnoten(TreeNode node)
        {
            CheckState neu = CheckState.Checked;
            if (GetNodeCheckState(node) == CheckState.Checked) neu = CheckState.Unchecked;

            TreeViewCancelEventArgs ce = new TreeViewCancelEventArgs(node, false, TreeViewAction.ByMouse);
            OnBeforeCheck(ce);
            if (ce.Cancel) return;

            List<TreeNode> geändert = new List<TreeNode>();
            SetZustand(node, neu, geändert);

            foreach (TreeNode n in geändert)
            {
                OnAfterCheck(new TreeViewEventArgs(n, TreeViewAction.ByMouse));
                OnAfterTriStateCheck(new TreeViewTriStateEventArgs(n, GetNodeCheckState(n), TreeViewAction.ByMouse));
            }
        }

        protected virtual void OnAfterTriStateCheck(TreeViewTriStateEventArgs e)
        {
            if (AfterTriStateCheck != null) AfterTriStateCheck(this, e);
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            if (checkedNachführen) return;
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            if (checkedNachführen) return;
            base.OnAfterCheck(e);
        }
        #endregion

        #region Kästchenbilder
        private static ImageList GetStateImages()
        {
            if (stateImages != null) return stateImages;

            stateImages = new ImageList();
            stateImages.ColorDepth = ColorDepth.Depth32Bit;
            stateImages.ImageSize = new Size(16, 16);
            stateImages.Images.Add(MakeKästchen(ButtonState.Normal, false));
            stateImages.Images.Add(MakeKästchen(ButtonState.Checked, false));
            stateImages.Images.Add(MakeKästchen(ButtonState.Checked, true));
            return stateImages;
        }

        private static Bitmap MakeKästchen(ButtonState buttonState, bool teilweise)
        {
            Bitmap bild = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bild))
            {
                Rectangle r = new Rectangle(1, 1, 13, 13);
                if (teilweise) ControlPaint.DrawMixedCheckBox(g, r, buttonState);
                else ControlPaint.DrawCheckBox(g, r, buttonState);
            }
            return bild;
        }
        #endregion
    }
}
