/*
 * Turns short codes read from a file into on-screen text and shows occurrence details for this
 * form. Three methods each take a one-character type code and write a label and a colour into the
 * shared txt_tipo_arquivo box, then make it visible. The click handlers on the five occurrence
 * boxes fill and show the shared gridObservacao from analisarObservacaoOcorrenciaACC240, using the
 * box text and the register type in txt_tp_reg. They do this only when one of the two 240 radio
 * buttons is checked. The hover handlers switch those boxes to a hand cursor, and
 * segmentoOcorrencia maps a register-type label to its segment code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        #region [Método para tratar o retorno SIGCB240]

        /// <summary>
        /// Método para tratar o arquivo gerado de retorno SIGCB240
        /// </summary>
        /// <param name="v">Campo que define o retorno SIGCB240</param>
        private void tipoRetornoGCB240(String v)
        {
            // String.Equals here is an exact, case-sensitive ordinal match, so padded or
            // zero-filled values such as " 1" or "01" fall through to "Não identificado". A null v
            // throws NullReferenceException before any branch runs. Codes 1, 4, 5 and unknown
            // values are shown in red; codes 2 and 3 are shown in black.
            if (v.Equals("1"))
            {
                txt_tipo_arquivo.Text = "Remessa";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Red;
            }
            else if (v.Equals("2"))
            {
                txt_tipo_arquivo.Text = "Retorno";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Black;
            }
            else if (v.Equals("3"))
            {
                txt_tipo_arquivo.Text = "Remessa Processada - Pré-crítica";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Black;
            }
            else if (v.Equals("4"))
            {
                txt_tipo_arquivo.Text = "Remessa Processada Parcial - Pré-crítica";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Red;
            }
            else if (v.Equals("5"))
            {
                txt_tipo_arquivo.Text = "Remessa Rejeitada - Pré-crítica";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                txt_tipo_arquivo.Text = "Não identificado";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Red;
            }
            // This runs after every branch, including the unknown one, so the box is shown
            // whatever code arrives. A later call to any of the three tipoRetorno methods
            // overwrites the text and colour left by an earlier one.
            txt_tipo_arquivo.Visible = true;
        }
        #endregion

        #region [Método para tratar o retorno SIACC150]
        /// <summary>
        /// Método para tratar o arquivo gerado de retorno SIACC150
        /// </summary>
        /// <param name="v">Campo que define o retorno SIACC150</param>
        private void tipoRetorno150(String v)
        {
            // This variant only knows "1" and "2". Codes "3" to "5", which tipoRetornoGCB240
            // accepts, end up as "Não identificado" in red here.
            if (v.Equals("2"))
            {
                txt_tipo_arquivo.Text = "Retorno";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Black;
            }
            else if (v.Equals("1"))
            {
                txt_tipo_arquivo.Text = "Remessa";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                txt_tipo_arquivo.Text = "Não identificado";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Red;
            }
            txt_tipo_arquivo.Visible = true;
        }
        #endregion

        #region [Método para tratar o retorno SIGCB400]
        /// <summary>
        /// Método para tratar o arquivo gerado de retorno SIGCB400
        /// </summary>
        /// <param name="v">Campo que define o retorno SIGCB400</param>
        private void tipoRetornoGCB400(String v)
        {
            // Unlike the other two methods, code "1" here yields "Pré-crítica" in black rather
            // than "Remessa" in red. Every value other than "1" and "2" is shown as unidentified.
            if (v.Equals("2"))
            {
                txt_tipo_arquivo.Text = "Retorno";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Black;
            }
            else if (v.Equals("1"))
            {
                txt_tipo_arquivo.Text = "Pré-crítica";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                txt_tipo_arquivo.Text = "Não identificado";
                txt_tipo_arquivo.ForeColor = System.Drawing.Color.Red;
            }
            txt_tipo_arquivo.Visible = true;
        }
        #endregion

        #region [Métodos que traz informação na grid caso haja alguma descrição na ocorrência do retorno]
        /// <summary>
        /// The length check must come first because Substring(0, 2) throws
        /// ArgumentOutOfRangeException on text shorter than two characters. For empty or
        /// one-character text nothing happens, and the grid keeps whatever data and visibility it
        /// had before.
        /// </summary>
        private void txt_ocorrencia_1_Click(object sender, EventArgs e)
        {
            if (txt_ocorrencia_1.Text.Length > 1)
            {
                // Text whose first two characters are exactly "Se" hides the grid without
                // analysing anything. The match is case-sensitive, so "se..." or "SE..." still
                // goes on to the analysis.
                if (!txt_ocorrencia_1.Text.Substring(0, 2).Equals("Se"))
                {
                    // The analysis runs only when one of these two radio buttons is checked. With
                    // any other option selected, the grid is hidden and its DataSource is left
                    // unchanged.
                    if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        // The result depends on both the clicked occurrence text and the
                        // register-type label currently in txt_tp_reg. If txt_tp_reg has not been
                        // refreshed for the current record, the grid can pair the occurrence with
                        // the wrong register type. DataSource is replaced before the grid is made
                        // visible, so the old rows are never shown again.
                        gridObservacao.DataSource = analisarObservacaoOcorrenciaACC240(txt_ocorrencia_1.Text, txt_tp_reg.Text);
                        gridObservacao.Visible = true;
                    }
                    else
                    {
                        gridObservacao.Visible = false;
                    }
                }
                else
                {
                    gridObservacao.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs the same steps as the click handler, but no event is wired to it: pointing at the
        /// first occurrence box only sets the hand cursor (txt_ocorrencia_1_MouseHover). Any change
        /// to one handler must be copied to the other and to the four other click handlers.
        /// </summary>
        private void txt_ocorrencia_1_Mouse(object sender, EventArgs e)
        {
            if (txt_ocorrencia_1.Text.Length > 1)
            {
                if (!txt_ocorrencia_1.Text.Substring(0, 2).Equals("Se"))
                {
                    if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        gridObservacao.DataSource = analisarObservacaoOcorrenciaACC240(txt_ocorrencia_1.Text, txt_tp_reg.Text);
                        gridObservacao.Visible = true;
                    }
                    else
                    {
                        gridObservacao.Visible = false;
                    }
                }
                else
                {
                    gridObservacao.Visible = false;
                }
            }

        }

        /// <summary>
        /// The handlers for boxes 2 to 5 match the first one except for which box they read. All of
        /// them write to the one gridObservacao, so the most recent click decides what the grid
        /// shows.
        /// </summary>
        private void txt_ocorrencia_2_Click(object sender, EventArgs e)
        {
            if (txt_ocorrencia_2.Text.Length > 1)
            {
                if (!txt_ocorrencia_2.Text.Substring(0, 2).Equals("Se"))
                {
                    if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        gridObservacao.DataSource = analisarObservacaoOcorrenciaACC240(txt_ocorrencia_2.Text, txt_tp_reg.Text);
                        gridObservacao.Visible = true;
                    }
                    else
                    {
                        gridObservacao.Visible = false;
                    }
                }
                else
                {
                    gridObservacao.Visible = false;
                }
            }
        }

        private void txt_ocorrencia_3_Click(object sender, EventArgs e)
        {
            if (txt_ocorrencia_3.Text.Length > 1)
            {
                if (!txt_ocorrencia_3.Text.Substring(0, 2).Equals("Se"))
                {
                    if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        gridObservacao.DataSource = analisarObservacaoOcorrenciaACC240(txt_ocorrencia_3.Text, txt_tp_reg.Text);
                        gridObservacao.Visible = true;
                    }
                    else
                    {
                        gridObservacao.Visible = false;
                    }
                }
                else
                {
                    gridObservacao.Visible = false;
                }
            }
        }

        private void txt_ocorrencia_4_Click(object sender, EventArgs e)
        {
            if (txt_ocorrencia_4.Text.Length > 1)
            {
                if (!txt_ocorrencia_4.Text.Substring(0, 2).Equals("Se"))
                {
                    if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        gridObservacao.DataSource = analisarObservacaoOcorrenciaACC240(txt_ocorrencia_4.Text, txt_tp_reg.Text);
                        gridObservacao.Visible = true;
                    }
                    else
                    {
                        gridObservacao.Visible = false;
                    }
                }
                else
                {
                    gridObservacao.Visible = false;
                }
            }
        }

        private void txt_ocorrencia_5_Click(object sender, EventArgs e)
        {
            if (txt_ocorrencia_5.Text.Length > 1)
            {
                if (!txt_ocorrencia_5.Text.Substring(0, 2).Equals("Se"))
                {
                    if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        gridObservacao.DataSource = analisarObservacaoOcorrenciaACC240(txt_ocorrencia_5.Text, txt_tp_reg.Text);
                        gridObservacao.Visible = true;
                    }
                    else
                    {
                        gridObservacao.Visible = false;
                    }
                }
                else
                {
                    gridObservacao.Visible = false;
                }
            }
        }

        #region [Métodos Cursor Hand mouse ao passar cima dos textbox]
        /// <summary>
        /// Each hover handler only sets the cursor, and nothing in these methods resets it. After
        /// the first hover, the box keeps the hand cursor.
        /// </summary>
        private void txt_ocorrencia_1_MouseHover(object sender, EventArgs e)
        {
            txt_ocorrencia_1.Cursor = Cursors.Hand;
        }

        private void txt_ocorrencia_2_MouseHover(object sender, EventArgs e)
        {
            txt_ocorrencia_2.Cursor = Cursors.Hand;
        }

        private void txt_ocorrencia_3_MouseHover(object sender, EventArgs e)
        {
            txt_ocorrencia_3.Cursor = Cursors.Hand;
        }

        private void txt_ocorrencia_4_MouseHover(object sender, EventArgs e)
        {
            txt_ocorrencia_4.Cursor = Cursors.Hand;
        }

        private void txt_ocorrencia_5_MouseHover(object sender, EventArgs e)
        {
            txt_ocorrencia_5.Cursor = Cursors.Hand;
        }
        #endregion
        #endregion

        #region [Método para identificar o segmento do registro obsevado na ocorrencia escolhida]
        /// <summary>
        /// Maps the register-type label shown for an occurrence to a short segment code using
        /// exact, case-sensitive matches. Header maps to "0", Header de Lote to "1", Trailer de
        /// Lote to "5" and Trailer to "9". Each "Detalhe - Segmento X" label maps to the text after
        /// "Segmento ", so "Detalhe - Segmento J52" gives "J52".
        /// </summary>
        private String segmentoOcorrencia(String tipo_registro)
        {
            // Every case, including default, assigns segmento, so this null is never returned.
            String segmento = null;
            switch (tipo_registro)
            {
                case "Header":
                    segmento = "0";
                    break;
                case "Header de Lote":
                    segmento = "1";
                    break;
                case "Detalhe - Segmento A":
                    segmento = "A";
                    break;
                case "Detalhe - Segmento B":
                    segmento = "B";
                    break;
                case "Detalhe - Segmento G":
                    segmento = "G";
                    break;
                case "Detalhe - Segmento H":
                    segmento = "H";
                    break;
                case "Detalhe - Segmento Y03":
                    segmento = "Y03";
                    break;
                case "Detalhe - Segmento J":
                    segmento = "J";
                    break;
                case "Detalhe - Segmento J52":
                    segmento = "J52";
                    break;
                case "Detalhe - Segmento K":
                    segmento = "K";
                    break;
                case "Detalhe - Segmento Z":
                    segmento = "Z";
                    break;
                case "Trailer de Lote":
                    segmento = "5";
                    break;
                case "Trailer":
                    segmento = "9";
                    break;
                // Any label not listed, including a null tipo_registro, lands here because a
                // switch on a null string with no null case goes to default. Callers therefore
                // always get a non-null value and should treat "-" as "no known segment".
                default:
                    segmento = "-";
                    break;
            }
            return segmento;
        }
        #endregion
    }
}
