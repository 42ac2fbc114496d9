using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        #region Validar Linha

        /// <summary>
        /// Identifies the record type of one line under the layout chosen by the radio buttons,
        /// then fills the grid with that record's field checks and shows the length, record type
        /// and error status. Each branch sets the grid source and the record type label from the
        /// same decision and adds that record's error count, so all three always refer to the same
        /// record type.
        /// </summary>
        private void analisaLinha(string linhaSelecionada)
        {
            txt_tam_linha_apur.Text = linhaSelecionada.Length.ToString();
            txt_tam_linha_apur.ForeColor = Color.Black;

            // Whether the line is marked as failing comes from contemErros, not from
            // quantidade_de_erros. The count below only decides the wording of the message once
            // this flag says there are errors.
            bool linhaTemErros = contemErros(linhaSelecionada);
            int quantidade_de_erros = 0;
            // Both values are compared as text, so the expected length must be typed exactly as
            // the digits of Length would print. For example, "240" matches but "0240" does not.
            if (txt_tam_linha_apur.Text == txt_tamanho_linha_valor.Text)
            {
                txt_tam_linha_apur.ForeColor = Color.Black;
            }
            else
            {
                txt_tam_linha_apur.ForeColor = Color.Red;
            }

            #region SIGCB
            // Only one layout region runs, chosen in the order of this if/else chain. If no radio
            // button is checked, nothing is loaded into the grid and the type label keeps its old
            // value.
            if (rd_btn_sigcb240.Checked)
            {
                // Any exception in this branch, such as Substring on a line shorter than the
                // positions read, is shown as an unidentified record and counted as one error
                // instead of reaching the user.
                try
                {
                    int n;
                    // Index 7 is column 8 of the 240-column layout, the record type. TryParse
                    // filters out non-digit characters so the Parse in the switch cannot fail on
                    // them. A line shorter than 8 characters throws here and goes to the catch.
                    bool isNumeric = int.TryParse(linhaSelecionada.Substring(7, 1), out n);
                    if (isNumeric)
                    {
                        switch (int.Parse(linhaSelecionada.Substring(7, 1)))
                        {
                            case 0:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Header";

                                quantidade_de_erros += contaErrosHeaderGCB240(linhaSelecionada);
                                break;
                            case 1:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderLoteGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Header de Lote";

                                quantidade_de_erros += contaErrosHeaderLoteGCB240(linhaSelecionada);
                                break;
                            case 3:
                                // Index 13 is column 14, the segment code of a detail record (type
                                // 3). An unknown letter falls through to the generic error row.
                                if (linhaSelecionada.Substring(13, 1) == "P")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoPGCB240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento P";

                                    quantidade_de_erros += contaErrosSegmentoPGCB240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "Q")
                                {
                                    // Columns 16–17, read at index 15 with length 2, hold the code
                                    // that chooses between the two segment Q variants. Only 36, 37
                                    // and 38 use the alternate field list.
                                    if (linhaSelecionada.Substring(15, 2) == "36" || linhaSelecionada.Substring(15, 2) == "37" || linhaSelecionada.Substring(15, 2) == "38") {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoQGCB240_36_37_38(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento Q";
                                        quantidade_de_erros += contaErrosSegmentoQGCB240_36_37_38(linhaSelecionada);
                                    }
                                    else
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoQGCB240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento Q";

                                        quantidade_de_erros += contaErrosSegmentoQGCB240(linhaSelecionada);
                                    }                                  
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "R")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoRGCB240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento R";

                                    quantidade_de_erros += contaErrosSegmentoRGCB240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "S")
                                {
                                    // Column 18, at index 17, chooses the segment S variant. A
                                    // value of 1 or 2 uses one field list, and every other value,
                                    // including a blank, uses the other.
                                    if (linhaSelecionada.Substring(17, 1) == "1" || linhaSelecionada.Substring(17, 1) == "2")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoS1E2GCB240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento S";

                                        quantidade_de_erros += contaErrosSegmentoS1E2GCB240(linhaSelecionada);
                                    }
                                    else
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoS3GCB240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento S";

                                        quantidade_de_erros += contaErrosSegmentoS3GCB240(linhaSelecionada);
                                    }

                                }
                                else
                                {
                                    // Reached when a type 3 line has a segment letter this layout
                                    // does not handle. It counts as a single error.
                                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                                    txt_tp_reg.Text = "Não identificado";
                                    quantidade_de_erros++;
                                }
                                break;
                            case 5:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerLoteGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer de Lote";

                                quantidade_de_erros += contaErrosTrailerLoteGCB240(linhaSelecionada);
                                break;
                            case 9:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer";

                                quantidade_de_erros += contaErrosTrailerGCB240(linhaSelecionada);
                                break;
                            // Numeric record types other than 0, 1, 3, 5 and 9 are not part of
                            // this layout and count as one error.
                            default:
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                                break;
                        }
                    }
                    else
                    {
                        analiseLinhaGrid.DataSource = analisarErroGenerico();
                        txt_tp_reg.Text = "Não identificado";
                        quantidade_de_erros++;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SIACC
            else if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
            {
                try
                {
                    int n;
                    // The same column 8 record type check as in the SIGCB 240 branch, including
                    // the catch for lines that are too short.
                    bool isNumeric = int.TryParse(linhaSelecionada.Substring(7, 1), out n);
                    if (isNumeric)
                    {
                        switch (int.Parse(linhaSelecionada.Substring(7, 1)))
                        {
                            case 0:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Header";
                                quantidade_de_erros += contaErrosHeaderACC240(linhaSelecionada);
                                break;
                            case 1:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderLoteACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Header de Lote";

                                quantidade_de_erros += contaErrosHeaderLoteACC240(linhaSelecionada);
                                break;
                            case 3:
                                if (linhaSelecionada.Substring(13, 1) == "A")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoAACC240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento A";

                                    quantidade_de_erros += contaErrosSegmentoAACC240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "B")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoBACC240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento B";

                                    quantidade_de_erros += contaErrosSegmentoBACC240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "J")
                                {
                                    // Column 18, at index 17 with length 2, picks the J52 field
                                    // list only for "52". Any other content, including a line too
                                    // short to read those columns, uses the plain segment J list
                                    // or goes to the catch.
                                    if (linhaSelecionada.Substring(17, 2) != "52")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoJACC240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento J";

                                        quantidade_de_erros += contaErrosSegmentoJACC240(linhaSelecionada);
                                    }
                                    else
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoJ52ACC240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento J52";

                                        quantidade_de_erros += contaErrosSegmentoJ52ACC240(linhaSelecionada);
                                    }
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "K")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoKACC240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento K";

                                    quantidade_de_erros += contaErrosSegmentoKACC240(linhaSelecionada);
                                }
                                else
                                {
                                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                                    txt_tp_reg.Text = "Não identificado";
                                    quantidade_de_erros++;
                                }
                                break;
                            case 5:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerLoteACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer de Lote";

                                quantidade_de_erros += contaErrosTrailerLoteACC240(linhaSelecionada);
                                break;
                            case 9:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer";

                                quantidade_de_erros += contaErrosTrailerACC240(linhaSelecionada);
                                break;
                            default:
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                                break;
                        }

                    }
                    else
                    {
                        analiseLinhaGrid.DataSource = analisarErroGenerico();
                        txt_tp_reg.Text = "Não identificado";
                        quantidade_de_erros++;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SIGCB400
            else if (rd_btn_sigcb400.Checked)
            {
                try
                {
                    int n;
                    // In the 400-column layout the record type is the first column, not column 8.
                    // An empty line throws here and goes to the catch as an unidentified record.
                    bool isNumeric = int.TryParse(linhaSelecionada.Substring(0, 1), out n);
                    if (isNumeric)
                    {
                        switch (int.Parse(linhaSelecionada.Substring(0, 1)))
                        {
                            case 0:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderGCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Header";
                                quantidade_de_erros += contaErrosHeaderGCB400(linhaSelecionada);
                                break;
                            case 1:
                                analiseLinhaGrid.DataSource = analisarLinhaSegmento1GCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Detalhe Tipo 1";

                                quantidade_de_erros += contaErrosSegmento1GCB400(linhaSelecionada);
                                break;
                            case 2:
                                analiseLinhaGrid.DataSource = analisarLinhaSegmento2GCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Detalhe Tipo 2";

                                quantidade_de_erros += contaErrosSegmento2GCB400(linhaSelecionada);
                                break;
                            case 9:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerGCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer";

                                quantidade_de_erros += contaErrosTrailerGCB400(linhaSelecionada);
                                break;
                            default:
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                                break;
                        }
                    }
                    else
                    {
                        analiseLinhaGrid.DataSource = analisarErroGenerico();
                        txt_tp_reg.Text = "Não identificado";
                        quantidade_de_erros++;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SIACC150
            else if (rd_btn_siacc150.Checked)
            {
                try
                {
                    // The 150-column layouts use a letter in column 1 as the record code, so there
                    // is no numeric check. An empty line throws on Substring and is handled by the
                    // catch.
                    switch (linhaSelecionada.Substring(0, 1))
                    {
                        case "A":
                            analiseLinhaGrid.DataSource = analisarLinhaHeaderACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Header - Registro A";
                            quantidade_de_erros += contaErrosHeaderACC150(linhaSelecionada);
                            break;
                        case "B":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroBACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro B";
                            quantidade_de_erros += contaErrosRegistroBACC150(linhaSelecionada);
                            break;
                        case "C":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroCACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro C";
                            quantidade_de_erros += contaErrosRegistroCACC150(linhaSelecionada);
                            break;
                        case "D":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroDACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro D";
                            quantidade_de_erros += contaErrosRegistroDACC150(linhaSelecionada);
                            break;
                        case "E":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroEACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro E";
                            quantidade_de_erros += contaErrosRegistroEACC150(linhaSelecionada);
                            break;
                        case "Z":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroZACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Trailer - Registro Z";
                            quantidade_de_erros += contaErrosRegistroZACC150(linhaSelecionada);
                            break;
                        default:
                            analiseLinhaGrid.DataSource = analisarErroGenerico();
                            txt_tp_reg.Text = "Não identificado";
                            quantidade_de_erros++;
                            break;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SICOV150
            else if (rd_btn_sicov150.Checked)
            {
                try
                {
                    switch (linhaSelecionada.Substring(0, 1))
                    {
                        case "A":
                            analiseLinhaGrid.DataSource = analisarLinhaHeaderCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Header - Registro A";
                            quantidade_de_erros += contaErrosHeaderCOV150(linhaSelecionada);
                            break;
                        case "B":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroBCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro B";
                            quantidade_de_erros += contaErrosRegistroBCOV150(linhaSelecionada);
                            break;
                        case "C":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroCCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro C";
                            quantidade_de_erros += contaErrosRegistroCCOV150(linhaSelecionada);
                            break;
                        case "D":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroDCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro D";
                            quantidade_de_erros += contaErrosRegistroDCOV150(linhaSelecionada);
                            break;
                        case "E":
                            // The segment E layout version is taken from the text box, not from
                            // the line. Any value other than exactly "04" or "05", including
                            // surrounding spaces, produces the generic error.
                            if (txt_versao_layout.Text == "04")
                            {
                                analiseLinhaGrid.DataSource = analisarLinhaRegistroE04COV150(linhaSelecionada);
                                txt_tp_reg.Text = "Registro E - Versão 04";
                                quantidade_de_erros += contaErrosRegistroE04COV150(linhaSelecionada);
                            }
                            else if (txt_versao_layout.Text == "05")
                            {
                                analiseLinhaGrid.DataSource = analisarLinhaRegistroE05COV150(linhaSelecionada);
                                txt_tp_reg.Text = "Registro E - Versão 05";
                                quantidade_de_erros += contaErrosRegistroE05COV150(linhaSelecionada);
                            }
                            else
                            {
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                            }
                            break;
                        case "J":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroJCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Trailer - Registro J";
                            quantidade_de_erros += contaErrosRegistroJCOV150(linhaSelecionada);
                            break;
                        case "Z":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroZCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Trailer - Registro Z";
                            quantidade_de_erros += contaErrosRegistroZCOV150(linhaSelecionada);
                            break;
                        default:
                            analiseLinhaGrid.DataSource = analisarErroGenerico();
                            txt_tp_reg.Text = "Não identificado";
                            quantidade_de_erros++;
                            break;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            // With 1 error the message reads "1 erro", and with 2 or more it reads, for example,
            // "3 erros". When the flag is true but the count is 0, the message reads "0 erro".
            if (linhaTemErros)
            {
                txt_status_linha.Text = quantidade_de_erros + (quantidade_de_erros > 1 ? " erros" : " erro");
                txt_status_linha.ForeColor = Color.Red;
            }
            else
            {
                txt_status_linha.Text = "OK";
                txt_status_linha.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Builds a one-row table with the same columns as the field tables, so the grid keeps a
        /// consistent shape when a line cannot be classified.
        /// </summary>
        private object analisarErroGenerico()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            dt.Rows.Clear();

            // The integer columns are typed int, so the positions and size here must be ints. A
            // string in those places would be rejected by Rows.Add.
            object[] campoDesc1 = { "Erro de layout", 0, 0, "N/A", 0, "N/A", "N/A", "Tipo de segmento não esperado para este layout" };

            dt.Rows.Add(campoDesc1);

            return dt;
        }

        /// <summary>
        /// Builds one grid row per field of the SIGCB 240 file header, followed by an extra row
        /// when the line is longer than 240 characters.
        /// </summary>
        private DataTable analisarLinhaHeaderGCB240(string linha)
        {
            int tamanhoLinha = linha.Length;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            dt.Rows.Clear();
            // Each descriptor lists the description, the 1-based start column, the inclusive end
            // column and the type code. Fields with code "E" also carry the exact expected value
            // and its message. The expected value must be as long as the field. For example,
            // columns 9–17 hold 9 characters, so there are 9 spaces.
            string[] campoDesc1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campoDesc2 = { "Lote de Serviço", "4", "7", "E", "0000", "Esperado: 0000" };
            string[] campoDesc3 = { "Tipo de Registro", "8", "8", "E", "0", "Esperado: 0" };
            string[] campoDesc4 = { "Uso Exclusivo FEBRABAN / CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            string[] campoDesc5 = { "Tipo de Inscrição da Empresa", "18", "18", "N" };
            string[] campoDesc6 = { "Número de Inscrição da Empresa", "19", "32", "N" };
            string[] campoDesc7 = { "Uso Exclusivo CAIXA", "33", "52", "E", "00000000000000000000", "Esperado: 00000000000000000000" };
            string[] campoDesc8 = { "Agência Mantenedora da Conta", "53", "57", "N" };
            string[] campoDesc9 = { "Dígito Verificador da Agência", "58", "58", "A" };
            string[] campoDesc10 = { "Código do Convênio no Banco", "59", "64", "N" };
            string[] campoDesc11 = { "Uso Exclusivo CAIXA", "65", "71", "E", "0000000", "Esperado: 0000000" };
            string[] campoDesc12 = { "Uso Exclusivo CAIXA", "72", "72", "E", "0", "Esperado: 0" };
            string[] campoDesc13 = { "Nome da Empresa", "73", "102", "A" };
            string[] campoDesc14 = { "Nome do Banco", "103", "132", "A" };
            string[] campoDesc15 = { "Uso Exclusivo FEBRABAN / CNAB", "133", "142", "E", "          ", "Esperado: 10 espaços em branco" };
            string[] campoDesc16 = { "Código Remessa / Retorno", "143", "143", "N" };
            string[] campoDesc17 = { "Data de Geração do Arquivo", "144", "151", "N" };
            string[] campoDesc18 = { "Hora de Geração do Arquivo", "152", "157", "N" }; 
            string[] campoDesc19 = { "Número Seqüencial do Arquivo", "158", "163", "N" }; 
            string[] campoDesc20 = { "No da Versão do Layout do Arquivo", "164", "166", "E", "050", "Esperado: 050" }; 
            string[] campoDesc21 = { "Densidade de Gravação do Arquivo", "167", "171", "E", "00000", "Esperado: 00000" }; 
            string[] campoDesc22 = { "Para Uso Reservado do Banco", "172", "191", "A" }; 
            string[] campoDesc23 = { "Para Uso Reservado da Empresa", "192", "211", "A" }; 
            string[] campoDesc24 = { "Versão Aplicativo CAIXA", "212", "215", "A" }; 
            string[] campoDesc25 = { "Uso Exclusivo FEBRABAN / CNAB", "216", "240", "E", "                         ", "Esperado: 25 espaços em branco" };

            // The rows are added in column order, so the grid reads left to right across the line.
            // This list must stay identical to the one in contaErrosHeaderGCB240, or the grid and
            // the error count will disagree.
            dt.Rows.Add(validaCampos(campoDesc1, linha));
            dt.Rows.Add(validaCampos(campoDesc2, linha));
            dt.Rows.Add(validaCampos(campoDesc3, linha));
            dt.Rows.Add(validaCampos(campoDesc4, linha));
            dt.Rows.Add(validaCampos(campoDesc5, linha));
            dt.Rows.Add(validaCampos(campoDesc6, linha));
            dt.Rows.Add(validaCampos(campoDesc7, linha));
            dt.Rows.Add(validaCampos(campoDesc8, linha));
            dt.Rows.Add(validaCampos(campoDesc9, linha));
            dt.Rows.Add(validaCampos(campoDesc10, linha));
            dt.Rows.Add(validaCampos(campoDesc11, linha));
            dt.Rows.Add(validaCampos(campoDesc12, linha));
            dt.Rows.Add(validaCampos(campoDesc13, linha));
            dt.Rows.Add(validaCampos(campoDesc14, linha));
            dt.Rows.Add(validaCampos(campoDesc15, linha));
            dt.Rows.Add(validaCampos(campoDesc16, linha));
            dt.Rows.Add(validaCampos(campoDesc17, linha));
            dt.Rows.Add(validaCampos(campoDesc18, linha));
            dt.Rows.Add(validaCampos(campoDesc19, linha));
            dt.Rows.Add(validaCampos(campoDesc20, linha));
            dt.Rows.Add(validaCampos(campoDesc21, linha));
            dt.Rows.Add(validaCampos(campoDesc22, linha));
            dt.Rows.Add(validaCampos(campoDesc23, linha));
            dt.Rows.Add(validaCampos(campoDesc24, linha));
            dt.Rows.Add(validaCampos(campoDesc25, linha));

            // Characters past column 240 are reported as one extra row. For example, a
            // 245-character line gives start 241, end 245 and size 5.
            if (tamanhoLinha > 240)
            {
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoLinha, "", (tamanhoLinha - 240), "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            return dt;
        }

        /// <summary>
        /// Counts the errors for the same file header fields that analisarLinhaHeaderGCB240
        /// displays. Its descriptors and its length limit have to match that method field for
        /// field.
        /// </summary>
        private int contaErrosHeaderGCB240(string linha)
        {
            int qt_erros = 0;
            string[] campoDesc1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campoDesc2 = { "Lote de Serviço", "4", "7", "E", "0000", "Esperado: 0000" };
            string[] campoDesc3 = { "Tipo de Registro", "8", "8", "E", "0", "Esperado: 0" };
            string[] campoDesc4 = { "Uso Exclusivo FEBRABAN / CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            string[] campoDesc5 = { "Tipo de Inscrição da Empresa", "18", "18", "N" };
            string[] campoDesc6 = { "Número de Inscrição da Empresa", "19", "32", "N" };
            string[] campoDesc7 = { "Uso Exclusivo CAIXA", "33", "52", "E", "00000000000000000000", "Esperado: 00000000000000000000" };
            string[] campoDesc8 = { "Agência Mantenedora da Conta", "53", "57", "N" };
            string[] campoDesc9 = { "Dígito Verificador da Agência", "58", "58", "A" };
            string[] campoDesc10 = { "Código do Convênio no Banco", "59", "64", "N" };
            string[] campoDesc11 = { "Uso Exclusivo CAIXA", "65", "71", "E", "0000000", "Esperado: 0000000" };
            string[] campoDesc12 = { "Uso Exclusivo CAIXA", "72", "72", "E", "0", "Esperado: 0" };
            string[] campoDesc13 = { "Nome da Empresa", "73", "102", "A" };
            string[] campoDesc14 = { "Nome do Banco", "103", "132", "A" };
            string[] campoDesc15 = { "Uso Exclusivo FEBRABAN / CNAB", "133", "142", "E", "          ", "Esperado: 10 espaços em branco" };
            string[] campoDesc16 = { "Código Remessa / Retorno", "143", "143", "N" };
            string[] campoDesc17 = { "Data de Geração do Arquivo", "144", "151", "N" };
            string[] campoDesc18 = { "Hora de Geração do Arquivo", "152", "157", "N" };
            string[] campoDesc19 = { "Número Seqüencial do Arquivo", "158", "163", "N" };
            string[] campoDesc20 = { "No da Versão do Layout do Arquivo", "164", "166", "E", "050", "Esperado: 050" };
            string[] campoDesc21 = { "Densidade de Gravação do Arquivo", "167", "171", "E", "00000", "Esperado: 00000" };
            string[] campoDesc22 = { "Para Uso Reservado do Banco", "172", "191", "A" };
            string[] campoDesc23 = { "Para Uso Reservado da Empresa", "192", "211", "A" };
            string[] campoDesc24 = { "Versão Aplicativo CAIXA", "212", "215", "A" };
            string[] campoDesc25 = { "Uso Exclusivo FEBRABAN / CNAB", "216", "240", "E", "                         ", "Esperado: 25 espaços em branco" };

            qt_erros += contaErros(campoDesc1, linha);
            qt_erros += contaErros(campoDesc2, linha);
            qt_erros += contaErros(campoDesc3, linha);
            qt_erros += contaErros(campoDesc4, linha);
            qt_erros += contaErros(campoDesc5, linha);
            qt_erros += contaErros(campoDesc6, linha);
            qt_erros += contaErros(campoDesc7, linha);
            qt_erros += contaErros(campoDesc8, linha);
            qt_erros += contaErros(campoDesc9, linha);
            qt_erros += contaErros(campoDesc10, linha);
            qt_erros += contaErros(campoDesc11, linha);
            qt_erros += contaErros(campoDesc12, linha);
            qt_erros += contaErros(campoDesc13, linha);
            qt_erros += contaErros(campoDesc14, linha);
            qt_erros += contaErros(campoDesc15, linha);
            qt_erros += contaErros(campoDesc16, linha);
            qt_erros += contaErros(campoDesc17, linha);
            qt_erros += contaErros(campoDesc18, linha);
            qt_erros += contaErros(campoDesc19, linha);
            qt_erros += contaErros(campoDesc20, linha);
            qt_erros += contaErros(campoDesc21, linha);
            qt_erros += contaErros(campoDesc22, linha);
            qt_erros += contaErros(campoDesc23, linha);
            qt_erros += contaErros(campoDesc24, linha);
            qt_erros += contaErros(campoDesc25, linha);

            // The overflow is counted as exactly one error, no matter how many extra characters
            // there are, which matches the single extra grid row.
            if (linha.Length > 240)
                qt_erros++;

            return qt_erros;
        }

        /// <summary>
        /// Builds the grid rows for the SIGCB 240 batch header. Here the batch number is any
        /// numeric value, and only the record type is fixed at 1.
        /// </summary>
        private DataTable analisarLinhaHeaderLoteGCB240(string linha)
        {
            int tamanhoLinha = linha.Length;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            dt.Rows.Clear();
            string[] campoDesc1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campoDesc2 = { "Lote de Serviço", "4", "7", "N" };
            string[] campoDesc3 = { "Tipo de Registro", "8", "8", "E", "1", "Esperado: 1" };
            string[] campoDesc4 = { "Tipo de Operação", "9", "9", "A" };
            string[] campoDesc5 = { "Tipo de Serviço", "10", "11", "N" };
            string[] campoDesc6 = { "Uso Exclusivo FEBRABAN/CNAB", "12", "13", "E", "00", "Esperado: 00" };
            // The fixed text "030" is the batch layout version expected here. It is separate from
            // the file header's "050".
            string[] campoDesc7 = { "Nº da Versão do Layout do Lote", "14", "16", "E", "030", "Esperado: 030" };
            string[] campoDesc8 = { "Uso Exclusivo FEBRABAN/CNAB", "17", "17", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campoDesc9 = { "Tipo de Inscrição da Empresa", "18", "18", "N" };
            string[] campoDesc10 = { "Nº de Inscrição da Empresa", "19", "33", "N" };
            string[] campoDesc11 = { "Código do Cedente no Banco", "34", "39", "N" };
            string[] campoDesc12 = { "Uso Exclusivo CAIXA", "40", "53", "E", "00000000000000", "Esperado: 00000000000000" };
            string[] campoDesc13 = { "Agência Mantenedora da Conta", "54", "58", "N" };
            string[] campoDesc14 = { "Dígito Verificador da Conta", "59", "59", "A" };
            string[] campoDesc15 = { "Código do Convênio no Banco", "60", "65", "N" };
            string[] campoDesc16 = { "Código do Modelo Personalizado", "66", "72", "N" };
            string[] campoDesc17 = { "Uso Exclusivo CAIXA", "73", "73", "E", "0", "Esperado: 0" };
            string[] campoDesc18 = { "Nome da Empresa", "74", "103", "A" };
            string[] campoDesc19 = { "Mensagem 1", "104", "143", "A" };
            string[] campoDesc20 = { "Mensagem 2", "144", "183", "A" };
            string[] campoDesc21 = { "Número Remessa/Retorno", "184", "191", "N" };
            string[] campoDesc22 = { "Data de Gravação Remessa/Retorno", "192", "199", "N" };
            string[] campoDesc23 = { "Data do Crédito", "200", "207", "N" };
            // Columns 208–240 are 33 characters, so the expected value is 33 spaces.
            string[] campoDesc24 = { "Uso Exclusivo FEBRABAN/CNAB ", "208", "240", "E", "                                 ", "Esperado: 33 espaços em branco" };

            dt.Rows.Add(validaCampos(campoDesc1, linha));
            dt.Rows.Add(validaCampos(campoDesc2, linha));
            dt.Rows.Add(validaCampos(campoDesc3, linha));
            dt.Rows.Add(validaCampos(campoDesc4, linha));
            dt.Rows.Add(validaCampos(campoDesc5, linha));
            dt.Rows.Add(validaCampos(campoDesc6, linha));
            dt.Rows.Add(validaCampos(campoDesc7, linha));
            dt.Rows.Add(validaCampos(campoDesc8, linha));
            dt.Rows.Add(validaCampos(campoDesc9, linha));
            dt.Rows.Add(validaCampos(campoDesc10, linha));
            dt.Rows.Add(validaCampos(campoDesc11, linha));
            dt.Rows.Add(validaCampos(campoDesc12, linha));
            dt.Rows.Add(validaCampos(campoDesc13, linha));
            dt.Rows.Add(validaCampos(campoDesc14, linha));
            dt.Rows.Add(validaCampos(campoDesc15, linha));
            dt.Rows.Add(validaCampos(campoDesc16, linha));
            dt.Rows.Add(validaCampos(campoDesc17, linha));
            dt.Rows.Add(validaCampos(campoDesc18, linha));
            dt.Rows.Add(validaCampos(campoDesc19, linha));
            dt.Rows.Add(validaCampos(campoDesc20, linha));
            dt.Rows.Add(validaCampos(campoDesc21, linha));
            dt.Rows.Add(validaCampos(campoDesc22, linha));
            dt.Rows.Add(validaCampos(campoDesc23, linha));
            dt.Rows.Add(validaCampos(campoDesc24, linha));
            // The same overflow row as in the file header: columns from 241 up to the line length,
            // with the size equal to the excess over 240.
            if (tamanhoLinha > 240)
            {
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoLinha, "", (tamanhoLinha - 240), "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            return dt;
        }
        #endregion
    }
}
