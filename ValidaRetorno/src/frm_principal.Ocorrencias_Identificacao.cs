/*
 * Fills the identification and occurrence boxes of a Windows Forms screen from fixed-width text
 * lines in the ACC240, GCB240, GCB400, COV150 and ACC150 layouts. Each verificaOcorrencia method
 * first resets the boxes through limpaOcorrencias. It then cuts two-character codes at fixed
 * zero-based offsets, shows element 0 of a tipoOcorrencia lookup for each, and asks its matching
 * contaErros method, which cuts the same offsets again and sums element 1, for the count that
 * turns the status text and colour red or black. The carregaIdentificacao methods read header
 * fields from the first line, and for the 240 layouts the batch count from the last line, into the
 * identification boxes. The analisarLinhaRegistro methods build one validation row per field for
 * COV150 X and Z records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {

        /// <summary>
        /// Each cN array pairs a field label with two positions and three more entries.
        /// validaCampos turns each array into one row of the four-column
        /// Campos/Conteúdo/Descrição/Observação table, and the rows appear in the order they are
        /// added, c01 to c11.
        /// </summary>
        private DataTable analisarLinhaRegistroXCOV150(string linha)
        {
            DataTable dados = new DataTable();
            dados.Columns.AddRange(new DataColumn[] {
            new DataColumn("Campos"),
            new DataColumn("Conteúdo"),
            new DataColumn("Descrição"),
            new DataColumn("Observação")});
            dados.Rows.Clear();
            // The position pairs run contiguously from 1 to 150 with no gap (1–1, 2–5, 6–35 and so
            // on), so each pair reads as an inclusive 1-based range over a 150-character record.
            string[] c01 = new String[] { "Código do registro", "1", "1", "0", "0", "" };
            string[] c02 = new String[] { "Código da Agência", "2", "5", "0", "0", "" };
            string[] c03 = new String[] { "Nome da Agência", "6", "35", "0", "0", "" };
            string[] c04 = new String[] { "Endereço da Agência", "36", "65", "0", "0", "" };
            string[] c05 = new String[] { "Número", "66", "70", "0", "0", "" };
            string[] c06 = new String[] { "CEP", "71", "75", "0", "0", "" };
            string[] c07 = new String[] { "Sufixo do CEP", "76", "78", "0", "0", "" };
            string[] c08 = new String[] { "Cidade", "79", "98", "0", "0", "" };
            string[] c09 = new String[] { "Sigla do Estado", "99", "100", "0", "0", "" };
            string[] c10 = new String[] { "Situação da Agência", "101", "101", "0", "0", "" };
            string[] c11 = new String[] { "Reservado para o futuro", "102", "150", "0", "0", "" };

            dados.Rows.Add(validaCampos(c01, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c02, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c03, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c04, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c05, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c06, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c07, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c08, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c09, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c10, linha, "COV150", "SegmentoX"));
            dados.Rows.Add(validaCampos(c11, linha, "COV150", "SegmentoX"));

            // Arrays are passed by reference, so this reads whatever index 3 of the last field
            // array holds after validaCampos has run. It starts as "0", and unless it reads "1"
            // the occurrence boxes are reset to their defaults.
            if (!c11[3].Equals("1")) { limpaOcorrencias(); }

            return dados;
        }

        /// <summary>
        /// Uses the same scheme as the X record, with five contiguous ranges from 1 to 150, and
        /// validaCampos is told the segment is SegmentoZ.
        /// </summary>
        private DataTable analisarLinhaRegistroZCOV150(string linha)
        {
            DataTable dados = new DataTable();
            dados.Columns.AddRange(new DataColumn[] {
            new DataColumn("Campos"),
            new DataColumn("Conteúdo"),
            new DataColumn("Descrição"),
            new DataColumn("Observação")});
            dados.Rows.Clear();
            string[] c01 = new String[] { "Código do registro", "1", "1", "0", "0", "" };
            string[] c02 = new String[] { "Total de registro do arquivo", "2", "7", "0", "0", "" };
            string[] c03 = new String[] { "Valor total dos registros do arquivo/débito", "8", "24", "0", "0", "" };
            string[] c04 = new String[] { "Valor total dos registros do arquivo/crédito", "25", "41", "0", "0", "" };
            string[] c05 = new String[] { "Filler", "42", "150", "0", "0", "" };

            dados.Rows.Add(validaCampos(c01, linha, "COV150", "SegmentoZ"));
            dados.Rows.Add(validaCampos(c02, linha, "COV150", "SegmentoZ"));
            dados.Rows.Add(validaCampos(c03, linha, "COV150", "SegmentoZ"));
            dados.Rows.Add(validaCampos(c04, linha, "COV150", "SegmentoZ"));
            dados.Rows.Add(validaCampos(c05, linha, "COV150", "SegmentoZ"));

            // As in the X record, reads index 3 of the last field array after validation and
            // resets the occurrence boxes unless it holds "1".
            if (!c05[3].Equals("1")) { limpaOcorrencias(); }

            return dados;
        }

        private void verificaOcorrenciaGCB400(string linha)
        {
            limpaOcorrencias();
            // Zero-based offset 79 takes the 80th and 81st characters. The line must be at least
            // 81 characters long, or Substring throws ArgumentOutOfRangeException.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(79, 2)) ? "" : (tipoOcorrenciaGCB400N32(linha.Substring(79, 2))[0].ToString());
            // The count comes from a separate call that cuts the same two characters again, so the
            // box text and the count agree only while both use offset 79 and the same lookup.
            int qtErro = contaErrosGCB400(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            // A zero count gives black text and "Sem ocorrências". Any other value, including a
            // negative one, gives red text and the error message.
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red ;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        /// <summary>
        /// Parses element 1 of the GCB400N32 lookup as the error count for this code. int.Parse
        /// throws FormatException if that element is not an integer string.
        /// </summary>
        private int contaErrosGCB400(string linha)
        {
            return int.Parse(tipoOcorrenciaGCB400N32(linha.Substring(79, 2))[1].ToString());
        }

        private void verificaOcorrenciaGCB400PC(string linha)
        {
            limpaOcorrencias();
            // Two codes, at offsets 29 and 73, fill boxes 1 and 2. The line needs at least 75
            // characters. Boxes 3 to 5 keep the reset text.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(29, 2)) ? "" : (tipoOcorrenciaGCB400(linha.Substring(29, 2))[0].ToString());
            txt_ocorrencia_2.Text = String.IsNullOrEmpty(linha.Substring(73, 2)) ? "" : (tipoOcorrenciaGCB400(linha.Substring(73, 2))[0].ToString());
            int qtErro = contaErrosGCB400PC(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        private int contaErrosGCB400PC(string linha)
        {
            // Adds the counts of both codes. For example, counts 0 and 1 give 1, and the status
            // turns red.
            return (int.Parse(tipoOcorrenciaGCB400(linha.Substring(29, 2))[1].ToString()) + int.Parse(tipoOcorrenciaGCB400(linha.Substring(73, 2))[1].ToString()));
        }

        private void verificaOcorrenciaGCB240W(string linha)
        {
            limpaOcorrencias();
            // The fifteen codes sit seven characters apart, at offset 28 + 7k for k = 0 to 14, so
            // the last shown code is at 126.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(28, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(28, 2))[0].ToString());
            txt_ocorrencia_2.Text = String.IsNullOrEmpty(linha.Substring(35, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(35, 2))[0].ToString());
            txt_ocorrencia_3.Text = String.IsNullOrEmpty(linha.Substring(42, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(42, 2))[0].ToString());
            txt_ocorrencia_4.Text = String.IsNullOrEmpty(linha.Substring(49, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(49, 2))[0].ToString());
            txt_ocorrencia_5.Text = String.IsNullOrEmpty(linha.Substring(56, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(56, 2))[0].ToString());
            txt_ocorrencia_6.Text = String.IsNullOrEmpty(linha.Substring(63, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(63, 2))[0].ToString());
            txt_ocorrencia_7.Text = String.IsNullOrEmpty(linha.Substring(70, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(70, 2))[0].ToString());
            txt_ocorrencia_8.Text = String.IsNullOrEmpty(linha.Substring(77, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(77, 2))[0].ToString());
            txt_ocorrencia_9.Text = String.IsNullOrEmpty(linha.Substring(84, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(84, 2))[0].ToString());
            txt_ocorrencia_10.Text = String.IsNullOrEmpty(linha.Substring(91, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(91, 2))[0].ToString());
            txt_ocorrencia_11.Text = String.IsNullOrEmpty(linha.Substring(98, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(98, 2))[0].ToString());
            txt_ocorrencia_12.Text = String.IsNullOrEmpty(linha.Substring(105, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(105, 2))[0].ToString());
            txt_ocorrencia_13.Text = String.IsNullOrEmpty(linha.Substring(112, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(112, 2))[0].ToString());
            txt_ocorrencia_14.Text = String.IsNullOrEmpty(linha.Substring(119, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(119, 2))[0].ToString());
            txt_ocorrencia_15.Text = String.IsNullOrEmpty(linha.Substring(126, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(126, 2))[0].ToString());
            // Called after all fifteen boxes are filled. In this file, this method is the only
            // caller.
            exibeOcorrencias();
            int qtErro = contaErrosGCB240W(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        /// <summary>
        /// Sums nineteen codes (k = 0 to 18, last offset 154), so the line needs at least 156
        /// characters. The codes at 133, 140, 147 and 154 have no box. For example, a count of 1
        /// only at offset 154 makes the total 1 and the status red while all fifteen boxes show
        /// zero-count codes.
        /// </summary>
        private int contaErrosGCB240W(string linha)
        {
            return (
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(28, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(35, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(42, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(49, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(56, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(63, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(70, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(77, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(84, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(91, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(98, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(105, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(112, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(119, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(126, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(133, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(140, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(147, 2))[1].ToString()) +
                  int.Parse(tipoOcorrenciaGCB240A(linha.Substring(154, 2))[1].ToString()));
        }

        private void verificaOcorrenciaGCB240Y08(string linha)
        {
            limpaOcorrencias();
            // A single code at offset 204 goes through the same GCB240A lookup as the W segment.
            // The line needs at least 206 characters.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(204, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(204, 2))[0].ToString());
            int qtErro = contaErrosGCB240Y08(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        private int contaErrosGCB240Y08(string linha)
        {
            return (
            int.Parse(tipoOcorrenciaGCB240A(linha.Substring(204, 2))[1].ToString()));
        }


        private void verificaOcorrenciaGCB240Y50(string linha)
        {
            limpaOcorrencias();
            // Five adjacent two-character codes at offsets 156 to 164 use the rateio lookup
            // instead of GCB240A. The line needs at least 166 characters.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(156, 2)) ? "" : (tipoOcorrenciaRateioGCB240(linha.Substring(156, 2))[0].ToString());
            txt_ocorrencia_2.Text = String.IsNullOrEmpty(linha.Substring(158, 2)) ? "" : (tipoOcorrenciaRateioGCB240(linha.Substring(158, 2))[0].ToString());
            txt_ocorrencia_3.Text = String.IsNullOrEmpty(linha.Substring(160, 2)) ? "" : (tipoOcorrenciaRateioGCB240(linha.Substring(160, 2))[0].ToString());
            txt_ocorrencia_4.Text = String.IsNullOrEmpty(linha.Substring(162, 2)) ? "" : (tipoOcorrenciaRateioGCB240(linha.Substring(162, 2))[0].ToString());
            txt_ocorrencia_5.Text = String.IsNullOrEmpty(linha.Substring(164, 2)) ? "" : (tipoOcorrenciaRateioGCB240(linha.Substring(164, 2))[0].ToString());
            int qtErro = contaErrosGCB240Y50(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        private int contaErrosGCB240Y50(string linha)
        {
            // Sums the counts of the same five adjacent codes that fill boxes 1 to 5.
            return (
            int.Parse(tipoOcorrenciaRateioGCB240(linha.Substring(156, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaRateioGCB240(linha.Substring(158, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaRateioGCB240(linha.Substring(160, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaRateioGCB240(linha.Substring(162, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaRateioGCB240(linha.Substring(164, 2))[1].ToString()));
        }

        private void verificaOcorrenciaGCB240T(string linha)
        {
            limpaOcorrencias();
            // The two-character movement code at offset 15 picks both the lookup and the fields.
            // For 02, 03, 26 and 30, the five adjacent codes at 213 to 221 go through GCB240A.
            if (linha.Substring(15, 2).Equals("02") || linha.Substring(15, 2).Equals("03") || linha.Substring(15, 2).Equals("26") || linha.Substring(15, 2).Equals("30"))
            {
                txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(213, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(213, 2))[0].ToString());
                txt_ocorrencia_2.Text = String.IsNullOrEmpty(linha.Substring(215, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(215, 2))[0].ToString());
                txt_ocorrencia_3.Text = String.IsNullOrEmpty(linha.Substring(217, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(217, 2))[0].ToString());
                txt_ocorrencia_4.Text = String.IsNullOrEmpty(linha.Substring(219, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(219, 2))[0].ToString());
                txt_ocorrencia_5.Text = String.IsNullOrEmpty(linha.Substring(221, 2)) ? "" : (tipoOcorrenciaGCB240A(linha.Substring(221, 2))[0].ToString());
            }
            else if (linha.Substring(15, 2).Equals("28"))
            {
                // Movement code 28 reads the same five offsets but describes them with the GCB240B
                // lookup.
                txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(213, 2)) ? "" : (tipoOcorrenciaGCB240B(linha.Substring(213, 2))[0].ToString());
                txt_ocorrencia_2.Text = String.IsNullOrEmpty(linha.Substring(215, 2)) ? "" : (tipoOcorrenciaGCB240B(linha.Substring(215, 2))[0].ToString());
                txt_ocorrencia_3.Text = String.IsNullOrEmpty(linha.Substring(217, 2)) ? "" : (tipoOcorrenciaGCB240B(linha.Substring(217, 2))[0].ToString());
                txt_ocorrencia_4.Text = String.IsNullOrEmpty(linha.Substring(219, 2)) ? "" : (tipoOcorrenciaGCB240B(linha.Substring(219, 2))[0].ToString());
                txt_ocorrencia_5.Text = String.IsNullOrEmpty(linha.Substring(221, 2)) ? "" : (tipoOcorrenciaGCB240B(linha.Substring(221, 2))[0].ToString());
            }
            else if (linha.Substring(15, 2).Equals("06") || linha.Substring(15, 2).Equals("09") || linha.Substring(15, 2).Equals("17"))
            {
                // titulo and modalidade start empty, so a code outside 02, 03 and 08 leaves the
                // payment-mode box empty.
                string titulo = "";
                string modalidade = "";
                // The code at offset 213 is titled "Liquidação: " for 02 to 08 and "Baixa: " for
                // every other value, blanks included.
                if (linha.Substring(213, 2) == "02" || linha.Substring(213, 2) == "03" || linha.Substring(213, 2) == "04" || linha.Substring(213, 2) == "05" || linha.Substring(213, 2) == "06" || linha.Substring(213, 2) == "07" || linha.Substring(213, 2) == "08")
                {
                    titulo = "Liquidação: ";
                }
                else
                {
                    titulo = "Baixa: ";
                }
                // A payment mode is read only for codes 02, 03 and 08. At offset 215, "01" means
                // Dinheiro, "02" means Cheque, and anything else leaves the box empty.
                if (linha.Substring(213, 2) == "02" || linha.Substring(213, 2) == "03" || linha.Substring(213, 2) == "08")
                {
                    if (linha.Substring(215, 2) == "01")
                    {
                        modalidade = "Dinheiro";
                    }
                    else if (linha.Substring(215, 2) == "02")
                    {
                        modalidade = "Cheque";
                    }
                    else
                    {
                        modalidade = "";
                    }
                }
                // Box 1 prefixes the GCB240C description with the title. Box 2 shows the two
                // characters at 217 raw, without a lookup. For example, movement "06" with 213 =
                // "02", 215 = "01" and 217 = "03" gives "Liquidação: " plus the description of 02,
                // then "Float: 03", then "Dinheiro". Boxes 4 and 5 keep the reset text.
                txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(213, 2)) ? "" : (titulo + tipoOcorrenciaGCB240C(linha.Substring(213, 2))[0].ToString());
                txt_ocorrencia_2.Text = String.IsNullOrEmpty(linha.Substring(217, 2)) ? "" : ("Float: " + linha.Substring(217, 2));
                txt_ocorrencia_3.Text = modalidade;
            }
            // contaErrosGCB240T returns 0 outside the 02/03/26/30 branch, so lines with movement
            // 28, 06, 09, 17 or any other movement code always end with a black status.
            int qtErro = contaErrosGCB240T(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            // Applies only when the count is positive and box 1 still reads the reset text "Sem
            // ocorrências". Box 1 then shows the description of the movement code itself from the
            // movement lookup instead.
            if (qtErro > 0 && txt_ocorrencia_1.Text.Equals("Sem ocorrências"))
                txt_ocorrencia_1.Text = tipoOcorrenciaMovimentoGCB240(linha.Substring(15, 2))[0].ToString();
        }

        /// <summary>
        /// Only movement codes 02, 03, 26 and 30 can give a nonzero count. Every other movement
        /// code returns the initial 0.
        /// </summary>
        private int contaErrosGCB240T(string linha)
        {
            int qtErro = 0;
            if (linha.Substring(15, 2).Equals("02") || linha.Substring(15, 2).Equals("03") || linha.Substring(15, 2).Equals("26") || linha.Substring(15, 2).Equals("30"))
            {
                qtErro = (int.Parse(tipoOcorrenciaGCB240A(linha.Substring(213, 2))[1].ToString()) + int.Parse(tipoOcorrenciaGCB240A(linha.Substring(215, 2))[1].ToString()) + int.Parse(tipoOcorrenciaGCB240A(linha.Substring(217, 2))[1].ToString()) + int.Parse(tipoOcorrenciaGCB240A(linha.Substring(219, 2))[1].ToString()) + int.Parse(tipoOcorrenciaGCB240A(linha.Substring(221, 2))[1].ToString()));
                // When the five codes count zero, the movement code alone decides. For example,
                // "03", "26" or "30" still gives 1, while "02" stays 0.
                if (qtErro == 0)
                {
                    if (linha.Substring(15, 2).Equals("03") || linha.Substring(15, 2).Equals("26") || linha.Substring(15, 2).Equals("30") || linha.Substring(15, 2).Equals("39") || linha.Substring(15, 2).Equals("40") || linha.Substring(15, 2).Equals("41"))
                    {
                        qtErro = 1;
                    }
                }
            }

            return qtErro;
        }

        private void verificaOcorrencia240(string linha)
        {
            limpaOcorrencias();
            // Five adjacent ACC240 codes at offsets 230 to 238. The line needs at least 240
            // characters.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(230, 2)) ? "" : (tipoOcorrenciaACC240(linha.Substring(230, 2))[0].ToString());
            txt_ocorrencia_2.Text = String.IsNullOrEmpty(linha.Substring(232, 2)) ? "" : (tipoOcorrenciaACC240(linha.Substring(232, 2))[0].ToString());
            txt_ocorrencia_3.Text = String.IsNullOrEmpty(linha.Substring(234, 2)) ? "" : (tipoOcorrenciaACC240(linha.Substring(234, 2))[0].ToString());
            txt_ocorrencia_4.Text = String.IsNullOrEmpty(linha.Substring(236, 2)) ? "" : (tipoOcorrenciaACC240(linha.Substring(236, 2))[0].ToString());
            txt_ocorrencia_5.Text = String.IsNullOrEmpty(linha.Substring(238, 2)) ? "" : (tipoOcorrenciaACC240(linha.Substring(238, 2))[0].ToString());

            int qtErro = contaErros240(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        private int contaErros240(string linha)
        {
            // Sums the five ACC240 counts in the same order as the boxes are filled.
            return
            int.Parse(tipoOcorrenciaACC240(linha.Substring(230, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaACC240(linha.Substring(232, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaACC240(linha.Substring(234, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaACC240(linha.Substring(236, 2))[1].ToString()) +
            int.Parse(tipoOcorrenciaACC240(linha.Substring(238, 2))[1].ToString());
        }

        private void verificaOcorrenciaCOV150(string linha)
        {
            limpaOcorrencias();
            // One code at offset 67, the 68th and 69th characters, so the line needs at least 69
            // characters.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(67, 2)) ? "" : (tipoOcorrenciaCOV150(linha.Substring(67, 2))[0].ToString());
            int qtErro = contaErrosCOV150(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        private int contaErrosCOV150(string linha)
        {
            return (
            int.Parse(tipoOcorrenciaCOV150(linha.Substring(67, 2))[1].ToString()));
        }

        private void verificaOcorrenciaACC150(string linha)
        {
            limpaOcorrencias();
            // Same offset as COV150, but described and counted with the ACC150 lookup.
            txt_ocorrencia_1.Text = String.IsNullOrEmpty(linha.Substring(67, 2)) ? "" : (tipoOcorrenciaACC150(linha.Substring(67, 2))[0].ToString());
            int qtErro = contaErrosACC150(linha);
            txt_qnt_ocorrencias.Text = qtErro.ToString();
            txt_qnt_ocorrencias.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
            txt_status_linha.Text = qtErro == 0 ? "Sem ocorrências" : "Contém ocorrências de erro";
            txt_status_linha.ForeColor = qtErro == 0 ? Color.Black : Color.Red;
        }

        private int contaErrosACC150(string linha)
        {
            return (
            int.Parse(tipoOcorrenciaACC150(linha.Substring(67, 2))[1].ToString()));
        }

        /// <summary>
        /// Reads from the header line (linhaInicial) and takes only the batch count from the
        /// trailer (linhaFinal). Any layout other than ACC240 or GCB240 changes nothing. Both
        /// branches share the offsets for type (142), registration number (17–31), company name
        /// (72–101), date (143–156) and NSA (157–162).
        /// </summary>
        private void carregaIdentificacao(string linhaInicial, string linhaFinal, string layout)
        {
            if (layout == "ACC240")
            {
                // ACC240 takes the agreement code at 32–37, the two environment flags at 40–41 and
                // an 18-character account at 53–70.
                tipoRetornoACC240(linhaInicial.Substring(142, 1));
                inscricao(linhaInicial.Substring(17, 15));
                codConvenio(linhaInicial.Substring(32, 6));
                tpAmbiente(linhaInicial.Substring(40, 2));
                numeroContaACC240(linhaInicial.Substring(53, 18));
                nomeEmpresa(linhaInicial.Substring(72, 30));
                dataArquivo(linhaInicial.Substring(143, 14));
                nsa(linhaInicial.Substring(157, 6));
                // The trailer's batch count at offsets 17–22 is parsed as an integer, so a
                // non-numeric value there throws FormatException.
                quantidadeLotes(linhaFinal.Substring(17, 6));
            }
            else if (layout == "GCB240")
            {
                // GCB240 reads the agreement code at 58–63 and a four-character agency at 53–56.
                // It never calls tpAmbiente, so both environment boxes keep whatever they showed
                // before.
                tipoRetornoGCB240(linhaInicial.Substring(142, 1));
                inscricao(linhaInicial.Substring(17, 15));
                codConvenio(linhaInicial.Substring(58, 6));
                numeroAgenciaGCB240(linhaInicial.Substring(53, 4));
                nomeEmpresa(linhaInicial.Substring(72, 30));
                dataArquivo(linhaInicial.Substring(143, 14));
                nsa(linhaInicial.Substring(157, 6));
                quantidadeLotes(linhaFinal.Substring(17, 6));
            }

        }

        /// <summary>
        /// Uses only the header. linhaFinal is not read, and the batch box gets "-". Because the
        /// NSA is read at 389 with length 5, the header needs at least 394 characters.
        /// </summary>
        private void carregaIdentificacaoGCB400(string linhaInicial, string linhaFinal, string layout)
        {
            if (layout == "GCB400")
            {
                tipoRetornoGCB400(linhaInicial.Substring(1, 1));
                codConvenio(linhaInicial.Substring(30, 6));
                numeroAgenciaGCB400(linhaInicial.Substring(26, 4));
                nomeEmpresa(linhaInicial.Substring(46, 30));
                dataArquivoGCB400(linhaInicial.Substring(94, 6));
                nsa(linhaInicial.Substring(389, 5));
                quantidadeLotesGCB400("-");
            }
        }

        private void carregaIdentificacaoCOV150(string linhaInicial, string linhaFinal, string layout)
        {
            if (layout == "COV150")
            {
                // Reads the type at 1, agreement code at 2–7, company name at 22–41, an
                // 8-character date at 65–72 and NSA at 73–78. The agency and batch boxes show "-".
                tipoRetorno150(linhaInicial.Substring(1, 1));
                codConvenio(linhaInicial.Substring(2, 6));
                numeroAgencia150("-");
                nomeEmpresa(linhaInicial.Substring(22, 20));
                dataArquivo150(linhaInicial.Substring(65, 8));
                nsa(linhaInicial.Substring(73, 6));
                quantidadeLotes150("-");
            }
        }

        /// <summary>
        /// Uses the same offsets and steps as carregaIdentificacaoCOV150 and differs only in the
        /// layout string it accepts.
        /// </summary>
        private void carregaIdentificacaoACC150(string linhaInicial, string linhaFinal, string layout)
        {
            if (layout == "ACC150")
            {
                tipoRetorno150(linhaInicial.Substring(1, 1));
                codConvenio(linhaInicial.Substring(2, 6));
                numeroAgencia150("-");
                nomeEmpresa(linhaInicial.Substring(22, 20));
                dataArquivo150(linhaInicial.Substring(65, 8));
                nsa(linhaInicial.Substring(73, 6));
                quantidadeLotes150("-");
            }
        }

        /// <summary>
        /// Resets only the count, the status and boxes 1 to 5. Boxes 6 to 15 are not touched here.
        /// </summary>
        private void limpaOcorrencias()
        {
            txt_qnt_ocorrencias.Text = "0";
            txt_qnt_ocorrencias.ForeColor = Color.Black;
            txt_status_linha.Text = "Sem ocorrências";
            txt_status_linha.ForeColor = Color.Black;
            txt_ocorrencia_1.Text = "Sem ocorrências";
            txt_ocorrencia_2.Text = "Sem ocorrências";
            txt_ocorrencia_3.Text = "Sem ocorrências";
            txt_ocorrencia_4.Text = "Sem ocorrências";
            txt_ocorrencia_5.Text = "Sem ocorrências";
        }

        /// <summary>
        /// Parsing drops leading zeros, so "000012" shows as "12". Blank or non-digit input throws
        /// FormatException.
        /// </summary>
        private void quantidadeLotes(string v)
        {
            txt_qnt_lotes_arquivo.Text = int.Parse(v).ToString();
        }

        /// <summary>
        /// Shows the value verbatim. The only caller in this file passes "-".
        /// </summary>
        private void quantidadeLotesGCB400(string v)
        {
            txt_qnt_lotes_arquivo.Text = v;
        }

        /// <summary>
        /// Shows the value verbatim. Both 150-layout callers pass "-".
        /// </summary>
        private void quantidadeLotes150(string v)
        {
            txt_qnt_lotes_arquivo.Text = v;
        }

        private void nsa(string v)
        {
            // Trim removes surrounding spaces but keeps leading zeros, unlike quantidadeLotes.
            txt_nsa.Text = v.Trim();
        }

        private void dataArquivo(string v)
        {
            // Needs at least 14 characters. It joins characters 0–1, 2–3 and 4–7 with slashes,
            // then 8–9, 10–11 and 12–13 with colons. For example, "ABCDEFGHIJKLMN" becomes
            // "AB/CD/EFGH IJ:KL:MN".
            txt_dt_arquivo.Text = v.Substring(0, 2) + "/" + v.Substring(2, 2) + "/" + v.Substring(4, 4) + " " + v.Substring(8, 2) + ":" + v.Substring(10, 2) + ":" + v.Substring(12, 2);
        }

        private void dataArquivoGCB400(string v)
        {
            // Splits six characters into three pairs, so "ABCDEF" becomes "AB/CD/EF".
            txt_dt_arquivo.Text = v.Substring(0, 2) + "/" + v.Substring(2, 2) + "/" + v.Substring(4, 2);
        }

        private void dataArquivo150(string v)
        {
            // Reverses the order of the parts, so "12345678" becomes "78/56/1234".
            txt_dt_arquivo.Text = v.Substring(6, 2) + "/" + v.Substring(4, 2) + "/" + v.Substring(0, 4);
        }

        private void nomeEmpresa(string v)
        {
            txt_nome_empresa.Text = v.Trim();
        }

        /// <summary>
        /// Characters 4–5 of the 18 are dropped. For example, "ABCDEFGHIJKLMNOPQR" becomes
        /// "ABCD.GHI.JKLMNOPQ-R".
        /// </summary>
        private void numeroContaACC240(string v)
        {
            lbl_conta.Text = "Conta: ";
            txt_conta.Text = v.Substring(0, 4) + "." + v.Substring(6, 3) + "." + v.Substring(9, 8) + "-" + v.Substring(17, 1);
        }

        private void numeroAgenciaGCB240(string v)
        {
            // Reuses the account label and box for the agency and shows the four characters
            // unformatted.
            lbl_conta.Text = "Agência: ";
            txt_conta.Text = v;
        }

        private void numeroAgencia150(string v)
        {
            // Reuses the account label and box. The 150-layout callers pass "-".
            lbl_conta.Text = "Agência: ";
            txt_conta.Text = v;
        }

        private void numeroAgenciaGCB400(string v)
        {
            // Reuses the account label and box for the four-character GCB400 agency.
            lbl_conta.Text = "Agência: ";
            txt_conta.Text = v;
        }

        private void tpAmbiente(string v)
        {
            // The first character sets the client box and the second sets the caixa box. Only "T"
            // means TESTE, and any other character, a space included, shows PRODUÇÃO. For example,
            // "TP" gives client TESTE and caixa PRODUÇÃO.
            if (v.Substring(0, 1).Equals("T"))
            {
                txt_amb_cliente.Text = "TESTE";
            }
            else
            {
                txt_amb_cliente.Text = "PRODUÇÃO";
            }
            if (v.Substring(1, 1).Equals("T"))
            {
                txt_amb_caixa.Text = "TESTE";
            }
            else
            {
                txt_amb_caixa.Text = "PRODUÇÃO";
            }

        }

        private void codConvenio(string v)
        {
            // Shows the agreement code untrimmed, so padding spaces stay visible.
            txt_convenio.Text = v;
        }

        private void inscricao(string v)
        {
            // The first character must be a digit, or int.Parse throws. Only "1" selects CPF,
            // formatting characters 4–14 as "ABC.DEF.GHI-JK" from "1xxxABCDEFGHIJK". Any other
            // digit selects CNPJ, formatting characters 1–14, so "2ABCDEFGHIJKLMN" becomes
            // "AB.CDE.FGH/IJKL-MN".
            if (int.Parse(v.Substring(0, 1)) == 1)
            {
                lbl_inscricao.Text = "CPF: ";
                txt_inscricao.Text = v.Substring(4, 3) + "." + v.Substring(7, 3) + "." + v.Substring(10, 3) + "-" + v.Substring(13, 2);
            }
            else
            {
                lbl_inscricao.Text = "CNPJ: ";
                txt_inscricao.Text = v.Substring(1, 2) + "." + v.Substring(3, 3) + "." + v.Substring(6, 3) + "/" + v.Substring(9, 4) + "-" + v.Substring(13, 2);
            }
        }

        private void tipoRetornoACC240(string v)
        {
            // "2" shows Retorno in black. "1" shows Remessa in red, and any other value shows Não
            // identificado in red. The box is made visible in every case.
            if (v.Equals("2"))
            {
                txt_tipo_arquivo.Text = "Retorno";
                txt_tipo_arquivo.ForeColor = Color.Black;
            }
            else if (v.Equals("1"))
            {
                txt_tipo_arquivo.Text = "Remessa";
                txt_tipo_arquivo.ForeColor = Color.Red;
            }
            else
            {
                txt_tipo_arquivo.Text = "Não identificado";
                txt_tipo_arquivo.ForeColor = Color.Red;
            }
            txt_tipo_arquivo.Visible = true;
        }
    }
}
