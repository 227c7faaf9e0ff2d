namespace SOLROTIA
{
    using System;

    public partial class DataSet1 : System.Data.DataSet
    {
        public partial class SOLROTIAOrderDataTable : System.Data.DataTable, System.Collections.IEnumerable
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass()
            {
                this.column订单号 = new System.Data.DataColumn("订单号", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column订单号);
                this.column订单名称 = new System.Data.DataColumn("订单名称", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column订单名称);
                this.column业务员 = new System.Data.DataColumn("业务员", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column业务员);
                this.column接单日期 = new System.Data.DataColumn("接单日期", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column接单日期);
                this.column客户 = new System.Data.DataColumn("客户", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column客户);
                this.column交货日期 = new System.Data.DataColumn("交货日期", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column交货日期);
                this.column交货方式 = new System.Data.DataColumn("交货方式", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column交货方式);
                this.column订单总价 = new System.Data.DataColumn("订单总价", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column订单总价);
                this.column报价总价 = new System.Data.DataColumn("报价总价", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column报价总价);
                this.column是否审核 = new System.Data.DataColumn("是否审核", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column是否审核);
                this.column付款方式 = new System.Data.DataColumn("付款方式", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column付款方式);
                this.column付款周期 = new System.Data.DataColumn("付款周期", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column付款周期);
                this.column印品数量 = new System.Data.DataColumn("印品数量", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column印品数量);
                this.column随单资料 = new System.Data.DataColumn("随单资料", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column随单资料);
                this.column成品尺寸 = new System.Data.DataColumn("成品尺寸", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column成品尺寸);
                this.column审核人 = new System.Data.DataColumn("审核人", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column审核人);
                this.column提成金额 = new System.Data.DataColumn("提成金额", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column提成金额);
                this.column实结金额 = new System.Data.DataColumn("实结金额", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column实结金额);
                this.column结账状态 = new System.Data.DataColumn("结账状态", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column结账状态);
                this.column票据类型 = new System.Data.DataColumn("票据类型", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column票据类型);
                this.column实结日期 = new System.Data.DataColumn("实结日期", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column实结日期);
                this.column备注 = new System.Data.DataColumn("备注", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column备注);
                this.column利润 = new System.Data.DataColumn("利润", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column利润);
                this.column订单号.AutoIncrement = true;
                this.column订单名称.MaxLength = 50;
                this.column业务员.MaxLength = 50;
                this.column客户.MaxLength = 50;
                this.column交货方式.MaxLength = 50;
                this.column付款方式.MaxLength = 50;
                this.column付款周期.MaxLength = 50;
                this.column随单资料.MaxLength = 50;
                this.column成品尺寸.MaxLength = 50;
                this.column审核人.MaxLength = 50;
                this.column结账状态.MaxLength = 50;
                this.column票据类型.MaxLength = 50;
                this.column备注.MaxLength = 50;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SOLROTIAOrderRow NewSOLROTIAOrderRow()
            {
                return ((SOLROTIAOrderRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
            {
                return new SOLROTIAOrderRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType()
            {
                return typeof(SOLROTIAOrderRow);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.solrotiaOrderRowChangedHandler != null))
                {
                    this.solrotiaOrderRowChangedHandler(this, new SOLROTIAOrderRowChangeEvent(((SOLROTIAOrderRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.solrotiaOrderRowChangingHandler != null))
                {
                    this.solrotiaOrderRowChangingHandler(this, new SOLROTIAOrderRowChangeEvent(((SOLROTIAOrderRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.solrotiaOrderRowDeletedHandler != null))
                {
                    this.solrotiaOrderRowDeletedHandler(this, new SOLROTIAOrderRowChangeEvent(((SOLROTIAOrderRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.solrotiaOrderRowDeletingHandler != null))
                {
                    this.solrotiaOrderRowDeletingHandler(this, new SOLROTIAOrderRowChangeEvent(((SOLROTIAOrderRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSOLROTIAOrderRow(SOLROTIAOrderRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs)
            {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                DataSet1 ds = new DataSet1();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SOLROTIAOrderDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try
                    {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public class SOLROTIARewardDataTable : System.Data.DataTable, System.Collections.IEnumerable
        {
            private System.Data.DataColumn column编号;

            private System.Data.DataColumn column员工;

            private System.Data.DataColumn column奖励处罚;

            private System.Data.DataColumn column金额;

            private System.Data.DataColumn column发生日期;

            private System.Data.DataColumn column原因;

            private System.Data.DataColumn column备注;

            private SOLROTIARewardRowChangeEventHandler solrotiaRewardRowChangingHandler;

            private SOLROTIARewardRowChangeEventHandler solrotiaRewardRowChangedHandler;

            private SOLROTIARewardRowChangeEventHandler solrotiaRewardRowDeletingHandler;

            private SOLROTIARewardRowChangeEventHandler solrotiaRewardRowDeletedHandler;


            [System.Diagnostics.DebuggerNonUserCode()]
            public SOLROTIARewardDataTable()
            {
                this.TableName = "SOLROTIAReward";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SOLROTIARewardDataTable(System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected SOLROTIARewardDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 编号Column
            {
                get
                {
                    return this.column编号;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 员工Column
            {
                get
                {
                    return this.column员工;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 奖励处罚Column
            {
                get
                {
                    return this.column奖励处罚;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 金额Column
            {
                get
                {
                    return this.column金额;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 发生日期Column
            {
                get
                {
                    return this.column发生日期;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 原因Column
            {
                get
                {
                    return this.column原因;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 备注Column
            {
                get
                {
                    return this.column备注;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SOLROTIARewardRow this[int index]
            {
                get
                {
                    return ((SOLROTIARewardRow)(this.Rows[index]));
                }
            }

            public event SOLROTIARewardRowChangeEventHandler SOLROTIARewardRowChanging
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.solrotiaRewardRowChangingHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Combine(this.solrotiaRewardRowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.solrotiaRewardRowChangingHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Remove(this.solrotiaRewardRowChangingHandler, value)));
                }
            }

            public event SOLROTIARewardRowChangeEventHandler SOLROTIARewardRowChanged
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.solrotiaRewardRowChangedHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Combine(this.solrotiaRewardRowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.solrotiaRewardRowChangedHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Remove(this.solrotiaRewardRowChangedHandler, value)));
                }
            }

            public event SOLROTIARewardRowChangeEventHandler SOLROTIARewardRowDeleting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.solrotiaRewardRowDeletingHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Combine(this.solrotiaRewardRowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.solrotiaRewardRowDeletingHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Remove(this.solrotiaRewardRowDeletingHandler, value)));
                }
            }

            public event SOLROTIARewardRowChangeEventHandler SOLROTIARewardRowDeleted
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.solrotiaRewardRowDeletedHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Combine(this.solrotiaRewardRowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.solrotiaRewardRowDeletedHandler = ((SOLROTIARewardRowChangeEventHandler)(System.Delegate.Remove(this.solrotiaRewardRowDeletedHandler, value)));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddSOLROTIARewardRow(SOLROTIARewardRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SOLROTIARewardRow AddSOLROTIARewardRow(string 员工, string 奖励处罚, decimal 金额, System.DateTime 发生日期, string 原因, string 备注)
            {
                SOLROTIARewardRow rowSOLROTIARewardRow = ((SOLROTIARewardRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        员工,
                        奖励处罚,
                        金额,
                        发生日期,
                        原因,
                        备注};
                rowSOLROTIARewardRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSOLROTIARewardRow);
                return rowSOLROTIARewardRow;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override System.Data.DataTable Clone()
            {
                SOLROTIARewardDataTable cln = ((SOLROTIARewardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance()
            {
                return new SOLROTIARewardDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.column编号 = base.Columns["编号"];
                this.column员工 = base.Columns["员工"];
                this.column奖励处罚 = base.Columns["奖励处罚"];
                this.column金额 = base.Columns["金额"];
                this.column发生日期 = base.Columns["发生日期"];
                this.column原因 = base.Columns["原因"];
                this.column备注 = base.Columns["备注"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass()
            {
                this.column编号 = new System.Data.DataColumn("编号", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column编号);
                this.column员工 = new System.Data.DataColumn("员工", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column员工);
                this.column奖励处罚 = new System.Data.DataColumn("奖励处罚", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column奖励处罚);
                this.column金额 = new System.Data.DataColumn("金额", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column金额);
                this.column发生日期 = new System.Data.DataColumn("发生日期", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column发生日期);
                this.column原因 = new System.Data.DataColumn("原因", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column原因);
                this.column备注 = new System.Data.DataColumn("备注", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column备注);
                this.column编号.AutoIncrement = true;
                this.column员工.MaxLength = 50;
                this.column奖励处罚.MaxLength = 50;
                this.column原因.MaxLength = 50;
                this.column备注.MaxLength = 536870910;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SOLROTIARewardRow NewSOLROTIARewardRow()
            {
                return ((SOLROTIARewardRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
            {
                return new SOLROTIARewardRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType()
            {
                return typeof(SOLROTIARewardRow);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.solrotiaRewardRowChangedHandler != null))
                {
                    this.solrotiaRewardRowChangedHandler(this, new SOLROTIARewardRowChangeEvent(((SOLROTIARewardRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.solrotiaRewardRowChangingHandler != null))
                {
                    this.solrotiaRewardRowChangingHandler(this, new SOLROTIARewardRowChangeEvent(((SOLROTIARewardRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.solrotiaRewardRowDeletedHandler != null))
                {
                    this.solrotiaRewardRowDeletedHandler(this, new SOLROTIARewardRowChangeEvent(((SOLROTIARewardRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.solrotiaRewardRowDeletingHandler != null))
                {
                    this.solrotiaRewardRowDeletingHandler(this, new SOLROTIARewardRowChangeEvent(((SOLROTIARewardRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSOLROTIARewardRow(SOLROTIARewardRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs)
            {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                DataSet1 ds = new DataSet1();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SOLROTIARewardDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try
                    {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class SOLROTIAUserDataTable : System.Data.DataTable, System.Collections.IEnumerable
        {
            private System.Data.DataColumn column姓名;

            private System.Data.DataColumn column密码;

            private System.Data.DataColumn column性别;

            private System.Data.DataColumn column部门;

            private System.Data.DataColumn column岗位;

            private System.Data.DataColumn column职务;

            private System.Data.DataColumn column员工证号;

            private System.Data.DataColumn column入职日期;

            private System.Data.DataColumn column离职日期;

            private System.Data.DataColumn column手机;

            private System.Data.DataColumn column身份证号;

            private System.Data.DataColumn column出生日期;

            private System.Data.DataColumn column起薪;

            private System.Data.DataColumn column婚否;

            private System.Data.DataColumn column籍贯;

            private System.Data.DataColumn column户籍;

            private System.Data.DataColumn column民族;

            private System.Data.DataColumn column性格;

            private System.Data.DataColumn column爱好;

            private System.Data.DataColumn column家庭电话;

            private System.Data.DataColumn column家庭地址;

            private System.Data.DataColumn column邮编;

            private System.Data.DataColumn column备注;

            private SOLROTIAUserRowChangeEventHandler solrotiaUserRowChangingHandler;

            private SOLROTIAUserRowChangeEventHandler solrotiaUserRowChangedHandler;

            private SOLROTIAUserRowChangeEventHandler solrotiaUserRowDeletingHandler;

            private SOLROTIAUserRowChangeEventHandler solrotiaUserRowDeletedHandler;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SOLROTIAUserDataTable()
            {
                this.TableName = "SOLROTIAUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SOLROTIAUserDataTable(System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected SOLROTIAUserDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 姓名Column
            {
                get
                {
                    return this.column姓名;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 密码Column
            {
                get
                {
                    return this.column密码;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 性别Column
            {
                get
                {
                    return this.column性别;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 部门Column
            {
                get
                {
                    return this.column部门;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 岗位Column
            {
                get
                {
                    return this.column岗位;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 职务Column
            {
                get
                {
                    return this.column职务;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 员工证号Column
            {
                get
                {
                    return this.column员工证号;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 入职日期Column
            {
                get
                {
                    return this.column入职日期;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 离职日期Column
            {
                get
                {
                    return this.column离职日期;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 手机Column
            {
                get
                {
                    return this.column手机;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 身份证号Column
            {
                get
                {
                    return this.column身份证号;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 出生日期Column
            {
                get
                {
                    return this.column出生日期;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 起薪Column
            {
                get
                {
                    return this.column起薪;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 婚否Column
            {
                get
                {
                    return this.column婚否;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 籍贯Column
            {
                get
                {
                    return this.column籍贯;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 户籍Column
            {
                get
                {
                    return this.column户籍;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 民族Column
            {
                get
                {
                    return this.column民族;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 性格Column
            {
                get
                {
                    return this.column性格;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 爱好Column
            {
                get
                {
                    return this.column爱好;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 家庭电话Column
            {
                get
                {
                    return this.column家庭电话;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 家庭地址Column
            {
                get
                {
                    return this.column家庭地址;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 邮编Column
            {
                get
                {
                    return this.column邮编;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn 备注Column
            {
                get
                {
                    return this.column备注;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SOLROTIAUserRow this[int index]
            {
                get
                {
                    return ((SOLROTIAUserRow)(this.Rows[index]));
                }
            }
        }
    }
}
