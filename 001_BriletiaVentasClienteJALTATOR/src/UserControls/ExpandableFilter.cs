/*
 * Wraps a checked list in a collapsible panel so callers can bind options, set the title, and
 * check or clear every option at once. Most configuration properties are write-only and pass their
 * value straight to the inner list or the panel title. Toggling the header checkbox runs a handler
 * that walks every item and sets each one to checked or unchecked. SelectAll checks the items
 * itself and then sets the header checkbox, which can run that handler again. Item-check
 * subscriptions go directly to the inner list, so subscribers also see changes made through the
 * header checkbox.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    public partial class ExpandableFilter : ExpandablePanel
    {

        /// <summary>
        /// Tracks the header checkbox state and is read only by the change handler's loop.
        /// </summary>
        private bool seleccionarTodos = false;
        private string titulo;
        private string displayMember;
        private string valurMember;

        public bool SeleccionarTodos
        {
            set
            {
                seleccionarTodos = value;
                chkSeleccionarTodos.Checked = seleccionarTodos;
            }
        }

        public object DataSource
        {
            set
            {
                chkListOpciones.DataSource = value;
            }
        }

        public string Titulo
        {
            set
            {
                this.TitleText = value;
                titulo = value;
            }
        }

        public string DisplayMember
        {
            set
            {
                displayMember = value;
                chkListOpciones.DisplayMember = displayMember;
            }
        }

        public string ValueMember
        {
            set
            {
                valurMember = value;
                chkListOpciones.ValueMember = valurMember;
            }
        }

        /// <summary>
        /// Exposes the inner list itself, so callers can read the checked items or configure what
        /// these write-only setters don't cover.
        /// </summary>
        public System.Windows.Forms.CheckedListBox List
        {
            get
            {
                return chkListOpciones;
            }
        }

        public ExpandableFilter()
        {
            InitializeComponent();
        }

        public event System.Windows.Forms.ItemCheckEventHandler ItemCheck
        {
            add
            {
                chkListOpciones.ItemCheck += value;
            }
            remove
            {
                chkListOpciones.ItemCheck -= value;
            }
        }

        private void chkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // The state is read once, so every item gets the same value; with an empty list the
            // loop does nothing.
            seleccionarTodos = chkSeleccionarTodos.Checked;
            for (int i = 0; i < chkListOpciones.Items.Count; i++)
            {
                if (seleccionarTodos)
                {
                    chkListOpciones.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                }
                else
                {
                    chkListOpciones.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                }
            }
        }

        public void SelectAll()
        {
            for (int i = 0; i < chkListOpciones.Items.Count; i++)
            {
                chkListOpciones.SetItemChecked(i, true);
            }
            // Going through the property keeps the field and the header checkbox in step. If the
            // box was unchecked, its handler then checks every item a second time.
            SeleccionarTodos = true;
        }
    }
}
