/*
 * Copies DataGridView contents to the clipboard as tab-separated text with a header row and one
 * line per grid row, a layout spreadsheets paste as columns. Two variants build the same format:
 * CopyToClipboard uses a StringBuilder and keeps the caller's column order, while
 * CopyToClipboard_Lento concatenates strings and sorts the indices first. Both treat a null index
 * list as all columns and reject an empty one or an index beyond the last column. The file also
 * casts an MVC ActionResult to its view model and reads the application's file version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles {
	public class Utils {
        /// <summary>
        /// Passes null, which the overload takes to mean every column in grid order.
        /// </summary>
        public static void CopyToClipboard(DataGridView grid) {
            CopyToClipboard(grid, null);
        }

        /// <summary>
        /// Builds the same text as CopyToClipboard but with repeated string concatenation, so it is
        /// slower on large grids. It sorts the indices, so both the headers and the values follow
        /// ascending column order.
        /// </summary>
        public static void CopyToClipboard_Lento(DataGridView grid, List<int> listaIndices) {
            try {
                // A null list means all columns, but an empty list is an error rather than an
                // empty copy.
                if(listaIndices != null && listaIndices.Count == 0) {
                    throw new Exception("Tiene que indicar las columnas que se van a copiar");
                }
                // Only the largest index is checked against the column count; -1 stands for the
                // all-columns case and always passes.
                int max = listaIndices != null ? listaIndices.Max() : -1;

                if (max > grid.Columns.Count - 1) {
                    throw new Exception("Hay un valor en los índices que pasa la cantidad máxima de columnas.");
                }
                //Get the text of the selected cell, and apply it to the clipboard.
                var r_str = Environment.NewLine; //"\r\n"
                var tab_str = "	";
                string selectedStr = "";
                if(listaIndices == null) {
                    //Se copian todas las columnas
                    for(int i = 0; i < grid.Columns.Count; i++) {
                        // The last column ends the line with Environment.NewLine instead of a tab.
                        // For example, headers A, B and C become "A\tB\tC\r\n".
                        if (i == grid.Columns.Count-1) {
                            selectedStr += grid.Columns[i].HeaderText + r_str;
                        } else {
                            selectedStr += grid.Columns[i].HeaderText + tab_str;
                        }
                    }
                    foreach(var row in grid.Rows) {
                        //Armo las celdas por fila
                        for(int j = 0; j < ((DataGridViewRow)row).Cells.Count; j++) {
                            if(j == ((DataGridViewRow)row).Cells.Count-1) {
                                selectedStr = selectedStr + ((DataGridViewRow)row).Cells[j].Value + r_str;
                            } else {
                                selectedStr = selectedStr + ((DataGridViewRow)row).Cells[j].Value + tab_str;
                            }
                        }
                    }
                } else {
                    //Los header texts
                    listaIndices = listaIndices.OrderBy(i => i).ToList();
                    short e = 0;
                    foreach(var indice in listaIndices) {
                        var i = (short)indice;
                        e++;
                        // The counter tracks position in the list, so the last selected index ends
                        // the line instead of adding a tab.
                        if(e == listaIndices.Count) {
                            selectedStr += grid.Columns[i].HeaderText + r_str;
                        } else {
                            selectedStr += grid.Columns[i].HeaderText + tab_str;
                        }
                    }
                    foreach(var row in grid.Rows) {
                        listaIndices = listaIndices.OrderBy(i => i).ToList();//REORDENO PARA QUE APAREZCAN CORRECTAMENTE LOS VALORES                        
                        e = 0;
                        foreach(var indice in listaIndices) {
                            var i = (short)indice;
                            e++;
                            if(e == listaIndices.Count) {
                                selectedStr = selectedStr + ((DataGridViewRow)row).Cells[i].Value + r_str;
                            } else {
                                selectedStr = selectedStr + ((DataGridViewRow)row).Cells[i].Value + tab_str;
                            }
                        }
                    }
                }
                
                // The second argument keeps the text on the clipboard after the application exits.
                Clipboard.SetDataObject(selectedStr, true);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Columns are written in the order given, so {2, 0} writes column 2 first. A repeated
        /// index produces a repeated column.
        /// </summary>
        public static void CopyToClipboard(DataGridView grid, List<int> listaIndices) {
            try {
                if(listaIndices != null && listaIndices.Count == 0) {
                    throw new Exception("Tiene que indicar las columnas que se van a copiar");
                }
                var max = listaIndices != null ? listaIndices.Max() : -1;

                if(max > grid.Columns.Count - 1) {
                    throw new Exception("Hay un valor en los índices que pasa la cantidad máxima de columnas.");
                }
                var tab_str = "	";
                var selectedStr = new StringBuilder();
                if(listaIndices == null) {
                    //Se copian todas las columnas
                    for(int i = 0; i < grid.Columns.Count; i++) {
                        if(i == grid.Columns.Count - 1) {
                            // AppendLine ends the header row with Environment.NewLine, matching
                            // the line ending in the other variant.
                            selectedStr.AppendLine(grid.Columns[i].HeaderText);
                        } else {
                            selectedStr.Append(grid.Columns[i].HeaderText).Append(tab_str);
                        }     
                    }
                    foreach(var row in grid.Rows) {
                        //Armo las celdas por fila
                        for(int j = 0; j < ((DataGridViewRow)row).Cells.Count; j++) {
                            if(j == ((DataGridViewRow)row).Cells.Count-1) {
                                // Convert.ToString turns a null cell value into an empty string,
                                // so empty cells keep their place between the tabs.
                                selectedStr.AppendLine(Convert.ToString(((DataGridViewRow)row).Cells[j].Value));
                            } else {
                                selectedStr.Append(((DataGridViewRow)row).Cells[j].Value + tab_str);
                            }       
                        }
                    }
                } else {
                    //Los header texts
                    short e = 0;
                    foreach(var indice in listaIndices) {
                        var i = (short)indice;
                        e++;
                        if(e == listaIndices.Count) {
                            selectedStr.AppendLine(grid.Columns[i].HeaderText);
                        } else {
                            selectedStr.Append(grid.Columns[i].HeaderText + tab_str);
                        } 
                    }
                    foreach(var row in grid.Rows) {
                        e = 0;
                        foreach(var indice in listaIndices) {
                            var i = (short)indice;
                            e++;
                            if(e == listaIndices.Count) {
                                // The last selected cell of each row closes the line, so every
                                // grid row becomes exactly one text line.
                                selectedStr.AppendLine(Convert.ToString(((DataGridViewRow)row).Cells[i].Value));
                            } else {
                                selectedStr.Append(((DataGridViewRow)row).Cells[i].Value + tab_str);
                            } 
                        }
                    }
                }
                Clipboard.SetDataObject(selectedStr.ToString(), true);
            } catch (Exception ex) {
                throw ex;
            }
        }

		public static T ActionResultToView<T>(ActionResult actionResult) {
			// Throws InvalidCastException if the result is not a ViewResult or its model is not a
			// T.
			var viewResult = (ViewResult)actionResult;
			return (T)viewResult.ViewData.Model;
		}
		
		/// <summary>
		/// Returns the Application Version.
		/// </summary>
		public static string VersionBriletia() {
			// Returns an empty string instead of throwing when the version cannot be read.
			try {
				// Reads the file version of the executing assembly, the same value Diagnostico
				// reports as App.Version.
				var filePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
				var currentProcess = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath);
				return  currentProcess.FileVersion;
			} catch {
				return "";
			}
		}
	}
}
