using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles {
    /// <summary>
    /// BindingList that a DataGridView can sort by clicking a column header. It wraps the given
    /// list, so sorting also reorders that list.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T> {
        private bool ordenada;
        private PropertyDescriptor propiedadOrden;
        private ListSortDirection direccionOrden;

        public SortableBindingList(IList<T> lista) : base(lista) {
        }

        protected override bool SupportsSortingCore {
            get { return true; }
        }

        protected override bool IsSortedCore {
            get { return ordenada; }
        }

        protected override PropertyDescriptor SortPropertyCore {
            get { return propiedadOrden; }
        }

        protected override ListSortDirection SortDirectionCore {
            get { return direccionOrden; }
        }

        /// <summary>
        /// Stable sort by the value of the property: nulls first, IComparable values by their own
        /// order, anything else by its text.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction) {
            Comparer<object> comparador = Comparer<object>.Create(Comparar);
            List<T> ordenados = direction == ListSortDirection.Ascending
                ? Items.OrderBy(i => prop.GetValue(i), comparador).ToList()
                : Items.OrderByDescending(i => prop.GetValue(i), comparador).ToList();

            for (int i = 0; i < ordenados.Count; i++) {
                Items[i] = ordenados[i];
            }

            ordenada = true;
            propiedadOrden = prop;
            direccionOrden = direction;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore() {
            ordenada = false;
            propiedadOrden = null;
        }

        private static int Comparar(object x, object y) {
            if (x == null) {
                return y == null ? 0 : -1;
            }
            if (y == null) {
                return 1;
            }
            IComparable comparable = x as IComparable;
            if (comparable != null && x.GetType() == y.GetType()) {
                return comparable.CompareTo(y);
            }
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}
