// Stand-in for the current-account operations of the remote services: the account movements of the clients, from which
// the server answers each client's statement (ObtenerCuentaCorriente: that client's movements by due date, each with what is
// still owed; the client sums the balances and picks the overdue ones by Vencimiento). Only a client the user sees
// (Almacen.ClientesDelUsuario) is answered; any other is a fault, which the client shows as "No se pudo descargar la cuenta...".
//
// Table (seed: Datos/CuentaCorriente.xml, merged into the store after Base.xml):
//   CtaCteCliente    the columns of the client's local CtaCteCliente (Model/JALTATOR.sql) = Interfaces.CuentaCorriente:
//                    CtaCteClienteID (key, unique over all clients), Fecha, ClienteID, EmpresaID (the client's company),
//                    TipoComprobante (≤4: "FC" invoice, "NC" credit note, "ND" debit note), Numero (≤15, "0001-00001245"),
//                    Total (credit notes negative), Saldo (what is still owed: 0 = paid, the same sign as Total),
//                    Descuento (% the voucher admits when paid by a payment order), Vencimiento (due date), Nota (≤400),
//                    CodigoComprobante (≤10: "FCA", "NCA", "NDA"; Empresa.ComprobantesSinDescuento lists codes without discount).
//                    A payment order that is applied lowers Saldo of the vouchers it pays.
//                    The seed's dates are written as of its day FechaSemilla (2025-06-30); at start every Fecha and Vencimiento
//                    is moved by the days from then to today, so the same vouchers are due, overdue or paid whenever it runs.
//   The seed: client 101 (company 1): FC 0001-00001201 paid, FC 0001-00001245 overdue, NC 0001-00000087 -12000,
//   FC 0001-00001302 not yet due; 102: FC partly paid (overdue) + FC not due; 103: FC overdue, ND overdue, FC not due;
//   201 (company 2): FC overdue, NC -5600, FC not due; 202: FC paid, FC not due; 302 (company 3): FC overdue, FC not due.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private static readonly DateTime FechaSemilla = new DateTime(2025, 6, 30);

        private void RegistrarCuentaCorriente()
        {
            TimeSpan corrimiento = DateTime.Today - FechaSemilla;
            foreach (DataRow movimiento in Tabla("CtaCteCliente").Rows)
            {
                if (movimiento["Fecha"] != DBNull.Value)
                    movimiento["Fecha"] = movimiento.Field<DateTime>("Fecha") + corrimiento;
                if (movimiento["Vencimiento"] != DBNull.Value)
                    movimiento["Vencimiento"] = movimiento.Field<DateTime>("Vencimiento") + corrimiento;
            }
            Base.AcceptChanges();
            Registrar("Ventas", "ObtenerCuentaCorriente", p => Json(CuentaCorrienteDe(UsuarioCuentaCorriente(p.Entero("usuarioID")), p.Entero("clienteID"))));
        }

        private DataRow UsuarioCuentaCorriente(int usuarioID)
        {
            DataRow usuario = Tabla("Usuario").Rows.Find(usuarioID);
            if (usuario == null)
                throw new FallaSoap("Usuario inexistente: " + usuarioID, null, "El usuario no está registrado.");
            return usuario;
        }

        /// <summary>The movements of one of the user's clients, by due date: a client the user does not see is a fault.</summary>
        public DataTable CuentaCorrienteDe(DataRow usuario, int clienteID)
        {
            if (!ClientesDelUsuario(usuario.Field<int>("UsuarioID")).Any(c => c.Field<int>("ClienteID") == clienteID))
                throw new FallaSoap("Cliente ajeno al usuario: " + clienteID, null, "El cliente no está entre los suyos.");
            return ParaCliente("CtaCteCliente", Tabla("CtaCteCliente").AsEnumerable().Where(m => m.Field<int?>("ClienteID") == clienteID)
                .OrderBy(m => m.Field<DateTime?>("Vencimiento")).ThenBy(m => m.Field<int>("CtaCteClienteID")));
        }
    }
}
