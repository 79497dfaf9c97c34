/*
 * Builds two PDF reports, a sent order and a client's shopping cart, in a PDFs folder under the
 * application's startup directory, then opens each file with the shell's default handler. The
 * constructor makes sure that folder exists and stores its path in _pathTemporal, which both
 * report methods put in front of their file names. Each report runs the same sequence: open a
 * Document bound to a FileStream, add a header table, a title box naming the client, a summary row
 * and an item table, then close the document and launch the file. ObtenerPhrase wraps every styled
 * text into a Phrase, and exceptions go back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.DB.DataHelper;
using iTextSharp.text;
using iTextSharp.text.pdf;
// iText 4 API as served by iTextSharp.LGPLv2.Core, where Color is named BaseColor
using Color = iTextSharp.text.BaseColor;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    /// <summary>
    /// Each instance owns one output folder path; the report methods keep no other state between
    /// calls.
    /// </summary>
    public class PDFGenerator
    {
        /// <summary>
        /// Holds the PDFs folder path with a trailing backslash, so the report methods can append a
        /// bare file name to it.
        /// </summary>
        private string _pathTemporal = "";
        public PDFGenerator()
        {
            // The check runs on every construction, so deleting the folder while the program runs
            // is repaired the next time a generator is created.
            if (!Directory.Exists(Application.StartupPath + "\\" + "PDFs" + "\\"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\" + "PDFs" + "\\");
            }
            // Assigned after the folder is known to exist, so every path built from this field
            // points into an existing directory.
            _pathTemporal = Application.StartupPath + "\\" + "PDFs" + "\\";
        }
        /// <summary>
        /// Puts the whole text in a single Chunk with the given font, so a table cell shows it in
        /// that font and not in the cell's default font; any exception is rethrown.
        /// </summary>
        private Phrase ObtenerPhrase(string texto, iTextSharp.text.Font font)
        {
            try
            {
                var PDFChunk = new Chunk(texto, font);
                var phrase = new Phrase(PDFChunk);
                return phrase;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the Empresa, Cliente, Estado1 and PedidoItem members of pedido, so these must be
        /// reachable on the object passed in. The summary row is built from pedido.PedidoItem,
        /// while the detail rows are fetched again from PedidoHelper by PedidoID, so the two
        /// sections come from separate sources.
        /// </summary>
        public void MostrarPedidoEnviado(Pedido pedido)
        {
            try
            {
                var documento = new Document();
                Cell celda;
                // Relative widths for the five item columns in order Cantidad, Código,
                // Descripción, Precio unitario, Importe; the header and every item row add exactly
                // five cells, so this array, the headers and the row loop must change together.
                int[] cellsWidths = { 10, 10, 60, 20, 20 }; //Anchos del Table principal
                // PedidoID 1234 gives "PED_00001234.pdf"; PadLeft only pads, so an ID longer than
                // eight digits is kept whole. FileMode.Create overwrites an earlier PDF for the
                // same order.
                string pathArchivo = "PED_" + pedido.PedidoID.ToString().PadLeft(8, '0') + ".pdf";
                PdfWriter.GetInstance(documento, new FileStream(this._pathTemporal + pathArchivo, FileMode.Create));
                documento.Open();
                // The running assembly's path is only used to read its file version for the
                // header.
                var fullpath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // Two-column header: the first row holds company name and program version, the
                // second row holds an empty cell and the print time. Borders take the transparent
                // colour, so no grid shows.
                Table table = new Table(2);
                table.Width = 110;
                table.BorderColor = new Color(System.Drawing.Color.Transparent);
                table.DefaultCellBorderColor = table.BorderColor;
                celda = new Cell(pedido.Empresa.Nombre);
                celda.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(celda);
                celda = new Cell("Briletia Ventas " + FileVersionInfo.GetVersionInfo(fullpath).FileVersion);
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(celda);
                // The empty cell fills the left column so the timestamp lands in the right column
                // of the second row.
                table.AddCell("");
                // DateTime.Now.ToString() uses the current culture, so the printed date format
                // follows the machine's settings.
                celda = new Cell("Impreso " + DateTime.Now.ToString());
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(celda);
                documento.Add(table);
                documento.Add(new Paragraph("")); //Dejo espacios en blanco
                documento.Add(new Paragraph(""));
                // Single-column box with a grey title cell and one line with client code and
                // business name.
                Table tableCabecera = new Table(1);
                tableCabecera.BorderWidth = 1;
                tableCabecera.Padding = 3;
                tableCabecera.Spacing = 1;
                tableCabecera.Width = 110;
                celda = new Cell("Pedido");
                celda.BackgroundColor = new Color(192, 192, 192);
                celda.HorizontalAlignment = Element.ALIGN_CENTER;
                tableCabecera.AddCell(celda);

                tableCabecera.AddCell("Cliente: " + pedido.Cliente.Codigo + " - " + pedido.Cliente.RazonSocial);
                documento.Add(tableCabecera);
                documento.Add(new Paragraph("")); //Dejo espacios en blanco
                documento.Add(new Paragraph(""));

                // Two separate Font objects are built, so making fuenteBold bold leaves fuente
                // regular.
                Font fuente = new Font(FontFactory.GetFont("Times-Roman", 8));
                Font fuenteBold = new Font(FontFactory.GetFont("Times-Roman", 8));
                fuenteBold.SetStyle(iTextSharp.text.Font.BOLD);
                // Six columns take six header phrases and then six values, which fill exactly two
                // rows; adding a field needs a header, a value and a new column count.
                Table table2 = new Table(6);
                table2.Padding = 1;
                table2.Spacing = 1;
                table2.Border = Rectangle.UNDEFINED;
                table2.BorderColor = Color.Red;
                table2.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                table2.Width = 110;

                table2.AddCell(ObtenerPhrase("Nro. Interno", fuenteBold));
                table2.AddCell(ObtenerPhrase("Preparado", fuenteBold));
                table2.AddCell(ObtenerPhrase("Enviado", fuenteBold));
                table2.AddCell(ObtenerPhrase("Estado", fuenteBold));
                table2.AddCell(ObtenerPhrase("Unidades", fuenteBold));
                table2.AddCell(ObtenerPhrase("Importe Total", fuenteBold));

                table2.AddCell(ObtenerPhrase(pedido.PedidoID.ToString(), fuente));
                // Fecha prints as date only; FechaEnviado also prints time, with "hh" giving the
                // hour on a 12-hour clock.
                table2.AddCell(ObtenerPhrase(string.Format("{0:dd/MM/yyyy}", pedido.Fecha), fuente));
                table2.AddCell(ObtenerPhrase(string.Format("{0:dd/MM/yyyy hh:mm}", pedido.FechaEnviado), fuente));
                table2.AddCell(ObtenerPhrase(pedido.Estado1.Descripcion, fuente));
                // Counts item lines, not units: two lines of 5 units each show 2.
                table2.AddCell(ObtenerPhrase(pedido.PedidoItem.Count.ToString(), fuente));
                // Multiplies price by quantity per line and sums the products; with lines of 10.50
                // × 2 and 3.00 × 1 the total is 24.00, formatted by N2 with two decimals and the
                // culture's separators.
                decimal? importe = pedido.PedidoItem.Sum(i => i.Precio * i.Cantidad);
                table2.AddCell(ObtenerPhrase(string.Format("{0:N2}", importe.Value), fuente));

                documento.Add(table2);
                documento.Add(new Paragraph("")); //Dejo espacios en blanco
                documento.Add(new Paragraph(""));

                // The column count is taken from the widths array so SetWidths receives one width
                // per column.
                Table tableItems = new Table(cellsWidths.Length);
                tableItems.BorderWidth = 1;
                tableItems.Width = 110;
                tableItems.SetWidths(cellsWidths);
                tableItems.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                tableItems.DefaultCell.VerticalAlignment = Element.ALIGN_CENTER;
                tableItems.GrayFill = 1; //Color gris de fondo
                tableItems.Padding = 3;
                tableItems.Spacing = 1;

                // The header cells get their own LightGray background; the two money headers are
                // right-aligned to line up with the figures below them.
                celda = new Cell(ObtenerPhrase("Cantidad", fuente));
                celda.BackgroundColor = Color.LightGray;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Código", fuente));
                celda.BackgroundColor = Color.LightGray;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Descripción", fuente));
                celda.BackgroundColor = Color.LightGray;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Precio unitario", fuente));
                celda.BackgroundColor = Color.LightGray;
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Importe", fuente));
                celda.BackgroundColor = Color.LightGray;
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                tableItems.AddCell(celda);
                // Detail rows come from PedidoHelper as DTOs for this PedidoID, one row of five
                // cells per item.
                List<PedidoItemDTO> pedidoItems = PedidoHelper.DevolverPedidoItems(pedido.PedidoID);
                foreach (var item in pedidoItems)
                {
                    tableItems.AddCell(ObtenerPhrase(item.Cantidad.ToString(), fuente));
                    tableItems.AddCell(ObtenerPhrase(item.ArticuloCodigo, fuente));
                    tableItems.AddCell(ObtenerPhrase(item.Descripcion, fuente));
                    // GetValueOrDefault turns a missing price or quantity into 0: a line priced
                    // 2.50 with no quantity shows 2.50 and an Importe of 0.00.
                    celda = new Cell(ObtenerPhrase(string.Format("{0:N2}", item.Precio.GetValueOrDefault()), fuente));
                    celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                    tableItems.AddCell(celda);
                    celda = new Cell(ObtenerPhrase(string.Format("{0:N2}", item.Precio.GetValueOrDefault() * item.Cantidad.GetValueOrDefault()), fuente));
                    celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                    tableItems.AddCell(celda);
                }
                documento.Add(tableItems);
                documento.Add(new Paragraph(" ")); //Dejo espacios en blanco
                documento.Add(new Paragraph(" "));
                // The note closes the document; when Nota is null, string concatenation leaves
                // just "Nota : ".
                documento.Add(new Paragraph(ObtenerPhrase("Nota : " + pedido.Nota, fuente)));
                // Close finishes writing the PDF through the writer bound above; it must run
                // before the file is launched or the viewer would get an incomplete file.
                documento.Close();
                // UseShellExecute makes Windows open the file with the application registered for
                // PDFs; Start returns right away without waiting for the viewer.
                Process processPDF = new System.Diagnostics.Process();
                processPDF.StartInfo = new System.Diagnostics.ProcessStartInfo(_pathTemporal + pathArchivo);
                processPDF.StartInfo.UseShellExecute = true;
                processPDF.EnableRaisingEvents = false;
                processPDF.Start();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads the client and its company through the helpers and fetches the cart of the
        /// logged-in user for this client. Unlike the order report, the summary and the detail rows
        /// both come from the same carroCompraItems list, so they always agree.
        /// </summary>
        public void MostrarCarrito(int clienteID)
        {
            try
            {
                var cliente = ClienteHelper.GetByID(clienteID);
                // A client with no EmpresaID passes 0 to EmpresaHelper.GetByID.
                var empresa = EmpresaHelper.GetByID(cliente.EmpresaID.GetValueOrDefault());
                // Id.Value throws InvalidOperationException if the logged-in user has no Id,
                // before any file is created.
                int usuarioID = Globales.UsuarioLogueado.Id.Value;
                List<CarroCompraItemDTO> carroCompraItems = PedidoHelper.Carrito(usuarioID, clienteID);
                var documento = new Document();
                Cell celda;
                int[] cellsWidths = { 10, 10, 60, 20, 20 }; //Anchos del Table principal
                // The name depends only on the client, so client 57 always gives
                // "CAR_00000057.pdf" and each new cart print overwrites the last.
                string pathArchivo = "CAR_" + clienteID.ToString().PadLeft(8, '0') + ".pdf";
                PdfWriter.GetInstance(documento, new FileStream(this._pathTemporal + pathArchivo, FileMode.Create));
                documento.Open();
                var fullpath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                Table table = new Table(2);
                table.Width = 110;
                table.BorderColor = new Color(System.Drawing.Color.Transparent);
                table.DefaultCellBorderColor = table.BorderColor;
                celda = new Cell(empresa.Nombre);
                celda.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(celda);
                celda = new Cell("Briletia Ventas " + FileVersionInfo.GetVersionInfo(fullpath).FileVersion);
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(celda);
                table.AddCell("");
                celda = new Cell("Impreso " + DateTime.Now.ToString());
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(celda);
                documento.Add(table);
                documento.Add(new Paragraph("")); //Dejo espacios en blanco
                documento.Add(new Paragraph(""));
                Table tableCabecera = new Table(1);
                tableCabecera.BorderWidth = 1;
                tableCabecera.Padding = 3;
                tableCabecera.Spacing = 1;
                tableCabecera.Width = 110;
                celda = new Cell("Carro de Compras");
                celda.BackgroundColor = new Color(192, 192, 192);
                celda.HorizontalAlignment = Element.ALIGN_CENTER;
                tableCabecera.AddCell(celda);

                tableCabecera.AddCell("Cliente: " + cliente.Codigo + " - " + cliente.RazonSocial);
                documento.Add(tableCabecera);
                documento.Add(new Paragraph("")); //Dejo espacios en blanco
                documento.Add(new Paragraph(""));

                Font fuente = new Font(FontFactory.GetFont("Times-Roman", 8));
                Font fuenteBold = new Font(FontFactory.GetFont("Times-Roman", 8));
                fuenteBold.SetStyle(iTextSharp.text.Font.BOLD);
                // Two columns: a header row for units and total, then one row of values.
                Table table2 = new Table(2);
                table2.Padding = 1;
                table2.Spacing = 1;
                table2.Border = Rectangle.UNDEFINED;
                table2.BorderColor = Color.Red;
                table2.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                table2.Width = 110;

                table2.AddCell(ObtenerPhrase("Unidades", fuenteBold));
                table2.AddCell(ObtenerPhrase("Importe Total", fuenteBold));

                // Like the order report, this counts cart lines, not the sum of quantities.
                table2.AddCell(ObtenerPhrase(carroCompraItems.Count.ToString(), fuente));
                // Sums price times quantity over the cart; an empty cart gives 0, printed as
                // "0.00".
                decimal importe = carroCompraItems.Sum(i => i.Precio * i.Cantidad);
                table2.AddCell(ObtenerPhrase(string.Format("{0:N2}", importe), fuente));


                documento.Add(table2);
                documento.Add(new Paragraph("")); //Dejo espacios en blanco
                documento.Add(new Paragraph(""));

                Table tableItems = new Table(cellsWidths.Length);
                tableItems.BorderWidth = 1;
                tableItems.Width = 110;
                tableItems.SetWidths(cellsWidths);
                tableItems.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                tableItems.DefaultCell.VerticalAlignment = Element.ALIGN_CENTER;
                tableItems.Padding = 3;
                tableItems.Spacing = 1;
                tableItems.GrayFill = 1; //Color gris de fondo

                celda = new Cell(ObtenerPhrase("Cantidad", fuente));
                celda.BackgroundColor = Color.LightGray;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Código", fuente));
                celda.BackgroundColor = Color.LightGray;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Descripción", fuente));
                celda.BackgroundColor = Color.LightGray;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Precio unitario", fuente));
                celda.BackgroundColor = Color.LightGray;
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                tableItems.AddCell(celda);
                celda = new Cell(ObtenerPhrase("Importe", fuente));
                celda.BackgroundColor = Color.LightGray;
                celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                tableItems.AddCell(celda);
                foreach (var item in carroCompraItems)
                {
                    tableItems.AddCell(ObtenerPhrase(item.Cantidad.ToString(), fuente));
                    tableItems.AddCell(ObtenerPhrase(item.ArticuloCodigo, fuente));
                    tableItems.AddCell(ObtenerPhrase(item.Descripcion, fuente));
                    // Precio and Cantidad are used as they are, with no GetValueOrDefault as in
                    // the order rows.
                    celda = new Cell(ObtenerPhrase(string.Format("{0:N2}", item.Precio), fuente));
                    celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                    tableItems.AddCell(celda);
                    celda = new Cell(ObtenerPhrase(string.Format("{0:N2}", item.Precio * item.Cantidad), fuente));
                    celda.HorizontalAlignment = Element.ALIGN_RIGHT;
                    tableItems.AddCell(celda);
                }
                documento.Add(tableItems);
                documento.Add(new Paragraph(" ")); //Dejo espacios en blanco
                documento.Add(new Paragraph(" "));
                // No note is added for the cart; the document is closed and then opened in the
                // default viewer just as for an order.
                documento.Close();
                Process processPDF = new System.Diagnostics.Process();
                processPDF.StartInfo = new System.Diagnostics.ProcessStartInfo(_pathTemporal + pathArchivo);
                processPDF.StartInfo.UseShellExecute = true;
                processPDF.EnableRaisingEvents = false;
                processPDF.Start();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
