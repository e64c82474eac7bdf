/*
 * Holds a single table, etiquetas, with one row per label: the text and price to print, plus
 * boolean flags for which parts to print. A row from NewetiquetasRow stays detached until it is
 * added to the table's Rows. Values go in through write-only row properties, each of which writes
 * the column of the same name.
 */
namespace Etiquetas {
    
    
    /// <summary>
    /// Typed DataSet of the label rows that Et_02_00 builds and hands to the layout's report.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dts4")]
    public partial class dts4 : global::System.Data.DataSet {
        
        /// <summary>
        /// Created once in the constructor and never replaced, so etiquetas always returns the same
        /// table that sits in Tables.
        /// </summary>
        private etiquetasDataTable tableetiquetas;
        
        public dts4() {
            this.DataSetName = "dts4";
            this.tableetiquetas = new etiquetasDataTable();
            // Adding the table to Tables makes it part of the DataSet, so the set's XML and any
            // report bound to the set see it under the name etiquetas.
            this.Tables.Add(this.tableetiquetas);
        }
        
        public etiquetasDataTable etiquetas {
            get {
                return this.tableetiquetas;
            }
        }
        
        public partial class etiquetasDataTable : global::System.Data.DataTable {
            
            public etiquetasDataTable() {
                // Columns are looked up by name, so a column renamed here must also be renamed in
                // its row property, or that setter throws ArgumentException at run time.
                this.TableName = "etiquetas";
                this.Columns.Add("codigo", typeof(string));
                this.Columns.Add("descricao", typeof(string));
                // valor is double and tamanho is short, so a decimal price or an int size needs
                // converting before it is assigned.
                this.Columns.Add("valor", typeof(double));
                this.Columns.Add("imp_codigo", typeof(bool));
                this.Columns.Add("imp_codigo_puro", typeof(bool));
                this.Columns.Add("imp_descricao", typeof(bool));
                this.Columns.Add("imp_valor", typeof(bool));
                this.Columns.Add("vazio", typeof(bool));
                this.Columns.Add("tamanho", typeof(short));
                this.Columns.Add("valor_vista", typeof(string));
                this.Columns.Add("valor_prazo", typeof(string));
            }
            
            public etiquetasRow NewetiquetasRow() {
                // NewRow creates rows through NewRowFromBuilder below, which is why this cast to
                // etiquetasRow holds.
                return ((etiquetasRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new etiquetasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                // Tells the DataTable which row class it produces, and must agree with
                // NewRowFromBuilder.
                return typeof(etiquetasRow);
            }
        }
        
        public partial class etiquetasRow : global::System.Data.DataRow {
            
            internal etiquetasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            /// <summary>
            /// Setters only, so reading a value back means using the string indexer, as in
            /// row["codigo"]; a column never set stays DBNull.
            /// </summary>
            public string codigo {
                set {
                    this["codigo"] = value;
                }
            }
            
            public string descricao {
                set {
                    this["descricao"] = value;
                }
            }
            
            public double valor {
                set {
                    this["valor"] = value;
                }
            }
            
            public bool imp_codigo {
                set {
                    this["imp_codigo"] = value;
                }
            }
            
            public bool imp_codigo_puro {
                set {
                    this["imp_codigo_puro"] = value;
                }
            }
            
            public bool imp_descricao {
                set {
                    this["imp_descricao"] = value;
                }
            }
            
            public bool imp_valor {
                set {
                    this["imp_valor"] = value;
                }
            }
            
            public bool vazio {
                set {
                    this["vazio"] = value;
                }
            }
            
            public short tamanho {
                set {
                    this["tamanho"] = value;
                }
            }
            
            public string valor_vista {
                set {
                    this["valor_vista"] = value;
                }
            }
            
            public string valor_prazo {
                set {
                    this["valor_prazo"] = value;
                }
            }
        }
    }
}
