-- Local database of the client (JALTATOR.sdf beside the program). It is a SQLite file: SQL Server
-- Compact is replaced by SQLite (stubs/SqlServerCe), and the file keeps its old name so that every
-- path in the code stays. The build creates it from this file with the sqlite3 command.
-- Text columns compare without case (COLLATE NOCASE) as SQL Server Compact did. Keys that the server
-- assigns are declared int (read back as Int32); keys that the database assigns are
-- integer PRIMARY KEY AUTOINCREMENT. No FOREIGN KEY constraints: the sync deletes and refills
-- parent tables on their own.
-- Decimal columns are declared numeric_real(18,4): a type name holding REAL gives them SQLite's REAL
-- affinity, so a discount of 5 is kept as 5.0 and (100 - Descuento)/100 divides as decimals, as numeric
-- columns did in SQL Server Compact (NUMERIC affinity would keep the integer 5 and divide to 0). The
-- replacement maps numeric_real to Decimal on every connection, so both paths read System.Decimal.
BEGIN TRANSACTION;
CREATE TABLE [Articulo] (
  [ArticuloID] int NOT NULL PRIMARY KEY,
  [EmpresaID] int,
  [Numero] nvarchar(50) COLLATE NOCASE,
  [MarcaID] int,
  [Descripcion] nvarchar(300) COLLATE NOCASE,
  [Codigo] nvarchar(50) COLLATE NOCASE,
  [PrecioMinorista] numeric_real(18,4),
  [PrecioMayorista] numeric_real(18,4),
  [UnidadxBulto] int,
  [Nota] ntext COLLATE NOCASE,
  [MonedaID] int,
  [MensajeBaja] nvarchar(4000) COLLATE NOCASE,
  [FechaBaja] datetime,
  [Imagen] nvarchar(255) COLLATE NOCASE,
  [CodigoFabricante] nvarchar(50) COLLATE NOCASE,
  [IVA] numeric_real(18,4) NOT NULL
);
CREATE TABLE [ArticuloClaveBusqueda] (
  [ArticuloClaveBusquedaID] int NOT NULL PRIMARY KEY,
  [ArticuloID] int NOT NULL,
  [TextoABuscar] nvarchar(4000) COLLATE NOCASE,
  [AnioDesde] smallint NOT NULL,
  [AnioHasta] smallint NOT NULL
);
CREATE TABLE [ArticuloNovedad] (
  [ArticuloNovedadID] int NOT NULL PRIMARY KEY,
  [ArticuloID] int,
  [FechaDesde] datetime,
  [FechaHasta] datetime,
  [Nota] ntext COLLATE NOCASE,
  [Precio] numeric_real(18,4)
);
CREATE TABLE [ArticuloNumeroOriginal] (
  [ArticuloNumeroOriginalID] int NOT NULL PRIMARY KEY,
  [ArticuloID] int NOT NULL,
  [NumeroPieza] nvarchar(50) COLLATE NOCASE
);
CREATE TABLE [ArticuloOferta] (
  [ArticuloOfertaID] int NOT NULL PRIMARY KEY,
  [ArticuloID] int,
  [FechaDesde] datetime,
  [FechaHasta] datetime,
  [Nota] ntext COLLATE NOCASE,
  [Precio] numeric_real(18,4),
  [Tipo] nvarchar(50) COLLATE NOCASE,
  [CantidadMinima] int,
  [StockOferta] int,
  [PorcentajeDescuento] numeric_real(18,4)
);
CREATE TABLE [ArticuloRubro] (
  [ArticuloRubroID] int NOT NULL PRIMARY KEY,
  [RubroID] int,
  [ArticuloID] int
);
CREATE TABLE [CarroCompra] (
  [CarroCompraID] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [UsuarioID] int,
  [ClienteID] int,
  [ArticuloID] int,
  [Cantidad] int,
  [Nota] nvarchar(255) COLLATE NOCASE,
  [ConsultaDisponibilidadID] int
);
CREATE TABLE [Cliente] (
  [ClienteID] int NOT NULL PRIMARY KEY,
  [Codigo] nvarchar(50) COLLATE NOCASE,
  [RazonSocial] nvarchar(100) COLLATE NOCASE,
  [Descuento] numeric_real(18,4),
  [Incremento] numeric_real(18,4),
  [ListaPrecio] nvarchar(50) COLLATE NOCASE,
  [TipoClienteID] int,
  [EmpresaID] int,
  [CUIT] nvarchar(100) COLLATE NOCASE,
  [FechaBaja] datetime,
  [DescuentoMaximo] numeric_real(18,4),
  [DescuentoPagoAdicional] numeric_real(18,4),
  [ListaID] nvarchar(2) COLLATE NOCASE,
  [LimiteCredito] numeric_real(18,4) NOT NULL,
  [Provincia] nvarchar(50) COLLATE NOCASE,
  [Localidad] nvarchar(50) COLLATE NOCASE,
  [Direccion] nvarchar(150) COLLATE NOCASE,
  [Transporte] nvarchar(50) COLLATE NOCASE
);
CREATE TABLE [CtaCteCliente] (
  [CtaCteClienteID] int NOT NULL PRIMARY KEY,
  [Fecha] datetime,
  [ClienteID] int,
  [EmpresaID] int,
  [TipoComprobante] nvarchar(4) COLLATE NOCASE,
  [Numero] nvarchar(15) COLLATE NOCASE,
  [Total] numeric_real(18,4),
  [Saldo] numeric_real(18,4),
  [Descuento] numeric_real(18,4),
  [Vencimiento] datetime,
  [Nota] nvarchar(400) COLLATE NOCASE,
  [CodigoComprobante] nvarchar(10) COLLATE NOCASE
);
CREATE TABLE [Diccionario] (
  [DiccionarioID] int NOT NULL PRIMARY KEY,
  [Clave] nvarchar(255) COLLATE NOCASE,
  [Patron] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [Empresa] (
  [EmpresaID] int NOT NULL PRIMARY KEY,
  [Nombre] nvarchar(255) COLLATE NOCASE,
  [Activa] nvarchar(255) COLLATE NOCASE,
  [RutaImagenes] nvarchar(255) COLLATE NOCASE,
  [Descuento] numeric_real(18,4),
  [Incremento] numeric_real(18,4),
  [DescuentoPagoCliente] numeric_real(18,4),
  [DescuentoPagoVendedor] numeric_real(18,4),
  [ComprobantesSinDescuento] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [Estado] (
  [Codigo] nvarchar(255) COLLATE NOCASE NOT NULL PRIMARY KEY,
  [Descripcion] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [Etiqueta] (
  [EtiquetaID] int NOT NULL PRIMARY KEY,
  [DiccionarioID] int,
  [ArticuloID] int
);
CREATE TABLE [Marca] (
  [MarcaID] int NOT NULL PRIMARY KEY,
  [Codigo] nvarchar(255) COLLATE NOCASE,
  [Descripcion] nvarchar(255) COLLATE NOCASE,
  [Activo] nvarchar(255) COLLATE NOCASE,
  [Orden] int
);
CREATE TABLE [Moneda] (
  [MonedaID] int NOT NULL PRIMARY KEY,
  [Codigo] nvarchar(255) COLLATE NOCASE,
  [Descripcion] nvarchar(255) COLLATE NOCASE,
  [Cotizacion] numeric_real(18,4)
);
CREATE TABLE [OrdenPago] (
  [OrdenPagoID] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [ClienteID] int NOT NULL,
  [ImporteAPagar] numeric_real(18,4) NOT NULL,
  [Descuento] numeric_real(18,4) NOT NULL,
  [Nota] nvarchar(255) COLLATE NOCASE,
  [OrdenPagoID_Externo] int,
  [Estado] nvarchar(255) COLLATE NOCASE,
  [FechaEnvio] datetime,
  [UsuarioEnvio] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [OrdenPagoDetalle] (
  [OrdenPagoDetalleID] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [OrdenPagoID] int NOT NULL,
  [Importe] numeric_real(18,4) NOT NULL,
  [Numero] nvarchar(255) COLLATE NOCASE,
  [TipoComprobante] nvarchar(255) COLLATE NOCASE,
  [CodigoComprobante] nvarchar(255) COLLATE NOCASE,
  [Fecha] datetime NOT NULL,
  [TotalComprobante] numeric_real(18,4),
  [Descuento] numeric_real(18,4)
);
CREATE TABLE [Pedido] (
  [PedidoID] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [TipoPedidoID] nvarchar(255) COLLATE NOCASE,
  [Fecha] datetime,
  [Nota] nvarchar(255) COLLATE NOCASE,
  [Estado] nvarchar(255) COLLATE NOCASE,
  [ClienteID] int,
  [FechaEnviado] datetime,
  [UsuarioID] int,
  [MonedaID] int,
  [NumeroERP] nvarchar(255) COLLATE NOCASE,
  [PedidoID_Externo] int,
  [EmpresaID] int,
  [VendedorID] int,
  [CodigoOrigen] nvarchar(255) COLLATE NOCASE,
  [PedidoGUID] uniqueidentifier NOT NULL
);
CREATE TABLE [PedidoItem] (
  [PedidoItemID] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [PedidoID] int,
  [ArticuloID] int,
  [Cantidad] int,
  [CantidadEntregada] int,
  [Nota] nvarchar(255) COLLATE NOCASE,
  [Precio] numeric_real(18,4),
  [ConsultaDisponibilidadID] int
);
CREATE TABLE [PedidoOrigen] (
  [Codigo] nvarchar(255) COLLATE NOCASE NOT NULL PRIMARY KEY,
  [Descripcion] nvarchar(255) COLLATE NOCASE,
  [Activo] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [Recibo] (
  [ReciboID] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [Numero] int NOT NULL,
  [Importe] numeric_real(18,4) NOT NULL,
  [FechaEmision] datetime NOT NULL,
  [UsuarioID_Emision] int NOT NULL,
  [OrdenPagoID] int NOT NULL,
  [RendicionID] int,
  [ReciboID_SYNC] int,
  [Sucursal] int NOT NULL
);
CREATE TABLE [Rubro] (
  [RubroID] int NOT NULL PRIMARY KEY,
  [Codigo] nvarchar(255) COLLATE NOCASE,
  [Descripcion] nvarchar(255) COLLATE NOCASE,
  [Rubro_Padre] int,
  [Activo] nvarchar(255) COLLATE NOCASE,
  [Orden] int
);
CREATE TABLE [SystemParameters] (
  [ParameterID] int NOT NULL PRIMARY KEY,
  [Descripcion] nvarchar(300) COLLATE NOCASE,
  [Codigo] nvarchar(30) COLLATE NOCASE,
  [Valor] nvarchar(200) COLLATE NOCASE
);
CREATE TABLE [TipoPedido] (
  [TipoPedidoID] nvarchar(255) COLLATE NOCASE NOT NULL PRIMARY KEY,
  [Descripcion] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [ValorOrdenPago] (
  [ValorOrdenPagoID] integer NOT NULL PRIMARY KEY AUTOINCREMENT,
  [OrdenPagoID] int NOT NULL,
  [Importe] numeric_real(18,4) NOT NULL,
  [Numero] nvarchar(255) COLLATE NOCASE,
  [Fecha] datetime,
  [Tipo] nvarchar(255) COLLATE NOCASE,
  [Nota] nvarchar(255) COLLATE NOCASE,
  [Banco] nvarchar(255) COLLATE NOCASE,
  [ChequePropio] nvarchar(255) COLLATE NOCASE,
  [CUIT] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [VehiculoArticulo] (
  [VehiculoArticuloID] int NOT NULL PRIMARY KEY,
  [VehiculoModeloID] int,
  [ArticuloID] int,
  [Observaciones] nvarchar(1000) COLLATE NOCASE
);
CREATE TABLE [VehiculoMarca] (
  [VehiculoMarcaID] int NOT NULL PRIMARY KEY,
  [Descripcion] nvarchar(255) COLLATE NOCASE,
  [Activo] nvarchar(255) COLLATE NOCASE
);
CREATE TABLE [VehiculoModelo] (
  [VehiculoModeloID] int NOT NULL PRIMARY KEY,
  [VehiculoMarcaID] int,
  [Descripcion] nvarchar(255) COLLATE NOCASE,
  [AnioDesde] smallint,
  [AnioHasta] smallint,
  [Observaciones] nvarchar(255) COLLATE NOCASE,
  [Activo] nvarchar(255) COLLATE NOCASE,
  [Motor] nvarchar(255) COLLATE NOCASE
);
CREATE INDEX [IX_Articulo_EmpresaID] ON [Articulo]([EmpresaID]);
CREATE INDEX [IX_Articulo_MarcaID] ON [Articulo]([MarcaID]);
CREATE INDEX [IX_Articulo_MonedaID] ON [Articulo]([MonedaID]);
CREATE INDEX [IX_ArticuloNovedad_ArticuloID] ON [ArticuloNovedad]([ArticuloID]);
CREATE INDEX [IX_ArticuloOferta_ArticuloID] ON [ArticuloOferta]([ArticuloID]);
CREATE INDEX [IX_ArticuloRubro_ArticuloID] ON [ArticuloRubro]([ArticuloID]);
CREATE INDEX [IX_ArticuloRubro_RubroID] ON [ArticuloRubro]([RubroID]);
CREATE INDEX [IX_PedidoItem_ArticuloID] ON [PedidoItem]([ArticuloID]);
CREATE INDEX [IX_PedidoItem_PedidoID] ON [PedidoItem]([PedidoID]);
CREATE INDEX [IX_VehiculoArticulo_ArticuloID] ON [VehiculoArticulo]([ArticuloID]);
CREATE INDEX [IX_VehiculoArticulo_VehiculoModeloID] ON [VehiculoArticulo]([VehiculoModeloID]);
CREATE INDEX [IX_Etiqueta_ArticuloID] ON [Etiqueta]([ArticuloID]);
CREATE INDEX [IX_Etiqueta_DiccionarioID] ON [Etiqueta]([DiccionarioID]);
CREATE INDEX [IX_CarroCompra_ArticuloID] ON [CarroCompra]([ArticuloID]);
CREATE INDEX [IX_CarroCompra_ClienteID] ON [CarroCompra]([ClienteID]);
CREATE INDEX [IX_ArticuloClaveBusqueda_ArticuloID] ON [ArticuloClaveBusqueda]([ArticuloID]);
CREATE INDEX [IX_ArticuloNumeroOriginal_ArticuloID] ON [ArticuloNumeroOriginal]([ArticuloID]);
CREATE INDEX [IX_Rubro_Rubro_Padre] ON [Rubro]([Rubro_Padre]);
CREATE INDEX [IX_Cliente_EmpresaID] ON [Cliente]([EmpresaID]);
CREATE INDEX [IX_Pedido_ClienteID] ON [Pedido]([ClienteID]);
CREATE INDEX [IX_CtaCteCliente_ClienteID] ON [CtaCteCliente]([ClienteID]);
CREATE INDEX [IX_CtaCteCliente_EmpresaID] ON [CtaCteCliente]([EmpresaID]);
CREATE INDEX [IX_OrdenPago_ClienteID] ON [OrdenPago]([ClienteID]);
CREATE INDEX [IX_Pedido_EmpresaID] ON [Pedido]([EmpresaID]);
CREATE INDEX [IX_Pedido_Estado] ON [Pedido]([Estado]);
CREATE INDEX [IX_Pedido_MonedaID] ON [Pedido]([MonedaID]);
CREATE INDEX [IX_Pedido_TipoPedidoID] ON [Pedido]([TipoPedidoID]);
CREATE INDEX [IX_VehiculoModelo_VehiculoMarcaID] ON [VehiculoModelo]([VehiculoMarcaID]);
CREATE INDEX [IX_OrdenPagoDetalle_OrdenPagoID] ON [OrdenPagoDetalle]([OrdenPagoID]);
CREATE INDEX [IX_ValorOrdenPago_OrdenPagoID] ON [ValorOrdenPago]([OrdenPagoID]);
CREATE INDEX [IX_Recibo_OrdenPagoID] ON [Recibo]([OrdenPagoID]);

-- Local settings (the server never sends SLAX_* rows). SLAX_DBVERSION 9: this schema has every
-- column that DBUpdate.ScriptEjecutado looks for.
INSERT INTO [SystemParameters] ([ParameterID], [Codigo], [Descripcion], [Valor]) VALUES (9001, 'SLAX_DBVERSION', 'Versión de la base de datos local', '9');
INSERT INTO [SystemParameters] ([ParameterID], [Codigo], [Descripcion], [Valor]) VALUES (9002, 'SLAX_ULTIMA_ACTUALIZACION', 'Fecha de la última actualización del catálogo', '');
INSERT INTO [SystemParameters] ([ParameterID], [Codigo], [Descripcion], [Valor]) VALUES (9003, 'SLAX_PASSWORD_CTACTE', 'Contraseña de la cuenta corriente', '');
INSERT INTO [SystemParameters] ([ParameterID], [Codigo], [Descripcion], [Valor]) VALUES (9004, 'SLAX_IMAGEPREVIEW_AUTO', 'Vista previa de imagen siempre visible', 'N');
INSERT INTO [SystemParameters] ([ParameterID], [Codigo], [Descripcion], [Valor]) VALUES (9005, 'SLAX_IMAGEPREVIEW_STYLE', 'Tamaño y posición de la vista previa de imagen', '');
INSERT INTO [SystemParameters] ([ParameterID], [Codigo], [Descripcion], [Valor]) VALUES (9006, 'SLAX_ARTICULODETALLE_AUTO', 'Detalle de artículo siempre visible', 'N');
INSERT INTO [SystemParameters] ([ParameterID], [Codigo], [Descripcion], [Valor]) VALUES (9007, 'SLAX_ARTICULODETALLE_STYLE', 'Tamaño y posición del detalle de artículo', '');
COMMIT;
