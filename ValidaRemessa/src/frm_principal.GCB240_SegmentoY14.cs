/*
 * Checks lines of record type 14, segment "Y", Parts 01 to 04, against fixed 240-column layouts.
 * Each layout is a list of field descriptors: string arrays holding a label, a start and end
 * column (1-based, inclusive), a type code and, for "E" fields, an expected literal and its
 * message. The contaErros methods sum what contaErros reports for each descriptor, then add one if
 * the line is longer than 240 characters. The analisarLinha methods pass the same descriptors to
 * validaCampos and build a DataTable with one row per field, plus a "Campo Fora da Linha" row for
 * any excess length. Each part's count method and analysis method hold their own copy of the
 * descriptor list, so a layout change must be made in both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRemessa {
    public partial class frm_principal : Form {

        #region Tipo 14 SEG Y - Parte 01 - Grupo de Consórcio
        /// <summary>
        /// Counts the problems in a Parte 01 line. It uses 22 descriptors that cover columns 1 to
        /// 240 with no gap or overlap, then adds 1 if the line is longer than 240 characters. The
        /// result is only a total, not which fields failed. Nothing here checks that column 20
        /// holds this part's number, so the caller must send only Parte 01 lines to this method.
        /// </summary>
        private int contaErrosSegmentoY14TP1GCB240(String linha) {
            // The running total starts at 0, so a line that raises nothing from any descriptor or
            // from the length check returns 0.
            int resultado = 0;

            // The four entries are the label, the start column, the end column and the type code.
            // Fields of type "E" also carry the exact text expected in those columns and the
            // message that goes with it. Here columns 1 to 3 must read "104".
            String[] f001_codigo_banco_na_compensacao = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            String[] f002_lote_servico = { "Lote de Serviço", "4", "7", "N" };
            // Column 8 alone is pinned to "3". With column 14 pinned to "Y" two lines below, this
            // is the only fixed text in the header.
            String[] f003_tipo_registro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] f004_num_seq_registro_no_lote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] f005_cod_seg_reg_det = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            // The expected value is one space character, not an empty string, so column 15 must
            // exist and be blank for this descriptor to match.
            String[] f006_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] f007_cod_mov_rem = { "Código de Movimento Remessa","16","17","N" };
            String[] f008_id_reg_opcional = { "Identificação Registro Opcional", "18", "19", "N" };
            // Column 20 holds the part number but is typed "N" with no expected literal. This list
            // therefore does not require a 1 there, and a Parte 02 line would not be told apart by
            // this descriptor.
            String[] f009_tp_reg_1_modelo14 = {"Tipo de Registro 1 do Modelo 14", "20", "20", "N" };
            // Width is end minus start plus one, so the name takes columns 21 to 60, which is 40
            // characters.
            String[] f010_no_consorciado = { "Nome do Consorciado", "21", "60", "A" };
            String[] f011_no_grupo_cons = { "Grupo do Consórcio", "61", "70", "A" };
            String[] f012_quota_cons = { "Quota do Consórcio", "71", "80", "A" };
            String[] f013_prazo_cons = { "Prazo do Consórcio", "81", "100", "A" };
            String[] f014_bem_obj_consorcio = { "Bem Objeto do Consórcio", "101", "130", "A" };
            // Columns 131 to 145 give 15 characters. The array has no entry for decimal places, so
            // any implied decimals in this value are not described by the layout.
            String[] f015_valor_atual_bem = { "Valor Atual do Bem","131","145","N" };
            String[] f016_qtd_bens_entreg = { "Quantidade de Bens Entregues", "146", "148", "N" };
            String[] f017_qtd_bens_distrib = { "Quantidade de Bens Distribuídos", "149", "151", "N" };
            String[] f018_qtd_bens_n_distrib = { "Quantidade de Bens não Distribuídos", "152", "154", "N" };
            String[] f019_num_prox_ass = { "Número da Próxima Assembléia","155","157","N" };
            // The time (158 to 161, four columns) and the date (162 to 169, eight columns) are
            // typed only as "N". This list has no separate time or date type.
            String[] f020_hora_prox_assembleia = { "Horário da Próxima Assembléia", "158", "161", "N" };
            String[] f021_data_prox_assembleia = { "Data da Próxima Assembléia", "162", "169", "N" };
            // The reserved block runs from 170 to 240, which is 71 columns. Ending at 240 makes
            // the descriptors span exactly the length that the check below allows.
            String[] f022_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "170", "240", "A" };

            // Each call adds whatever contaErros returns for one descriptor. Because these are
            // plain additions, the order of the calls does not change the total.
            resultado += contaErros(f001_codigo_banco_na_compensacao, linha);
            resultado += contaErros(f002_lote_servico, linha);
            resultado += contaErros(f003_tipo_registro, linha);
            resultado += contaErros(f004_num_seq_registro_no_lote, linha);
            resultado += contaErros(f005_cod_seg_reg_det, linha);
            resultado += contaErros(f006_uso_exclusivo_febraban_cnab, linha);
            resultado += contaErros(f007_cod_mov_rem, linha);
            resultado += contaErros(f008_id_reg_opcional, linha);
            resultado += contaErros(f009_tp_reg_1_modelo14, linha);
            resultado += contaErros(f010_no_consorciado, linha);
            resultado += contaErros(f011_no_grupo_cons, linha);
            resultado += contaErros(f012_quota_cons, linha);
            resultado += contaErros(f013_prazo_cons, linha);
            resultado += contaErros(f014_bem_obj_consorcio, linha);
            resultado += contaErros(f015_valor_atual_bem, linha);
            resultado += contaErros(f016_qtd_bens_entreg, linha);
            resultado += contaErros(f017_qtd_bens_distrib, linha);
            resultado += contaErros(f018_qtd_bens_n_distrib, linha);
            resultado += contaErros(f019_num_prox_ass, linha);
            resultado += contaErros(f020_hora_prox_assembleia, linha);
            resultado += contaErros(f021_data_prox_assembleia, linha);
            resultado += contaErros(f022_uso_exclusivo_febraban_cnab, linha);

            // Any length over 240 adds exactly one, so a 241-character line and a 300-character
            // line score the same here. This check does nothing for lines shorter than 240.
            if ( linha.Length > 240 ) {
                resultado++;
            }

            return resultado;
        }

        #endregion

        #region Tipo 14 SEG Y - Parte 02 - Grupo de Consórcio

        /// <summary>
        /// Counts the problems in a Parte 02 line using 27 descriptors that cover columns 1 to 240,
        /// plus one point for excess length. Its list is a copy of the one in
        /// analisarLinhaSegmentoY14TP2GCB240. If the two differ, the count and the per-field table
        /// can disagree about the same line.
        /// </summary>
        private int contaErrosSegmentoY14TP2GCB240(String linha) {
            int resultado = 0;

            // The first nine descriptors (columns 1 to 20) are the same in all four parts in this
            // file; only the body after column 20 changes from part to part.
            String[] f001_codigo_banco_na_compensacao = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            String[] f002_lote_servico = { "Lote de Serviço", "4", "7", "N" };
            String[] f003_tipo_registro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] f004_num_seq_registro_no_lote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] f005_cod_seg_reg_det = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            String[] f006_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] f007_cod_mov_rem = { "Código de Movimento Remessa", "16", "17", "N" };
            String[] f008_id_reg_opcional = { "Identificação Registro Opcional", "18", "19", "N" };
            // Column 20 should hold part 2 but is typed only "N", so this list accepts it without
            // comparing it to 2. The caller has to route lines to the right part.
            String[] f009_tp_reg_2_modelo14 = { "Tipo de Registro 2 do Modelo 14", "20", "20", "N" };
            // Columns 21 to 100 give 80 characters, the widest field in this part.
            String[] f010_local_assembleia = { "Local da Assembléia", "21", "100", "A" };
            String[] f011_num_ativos = { "Número de Ativos", "101", "103", "N" };
            String[] f012_desist_excluidos = { "Desistentes Excluídos", "104", "106", "N" };
            String[] f013_num_quitados = { "Número de Quitados", "107", "109", "N" };
            String[] f014_num_contemplados = { "Número de Contemplados", "110", "112", "N" };
            String[] f015_num_n_contemplados = { "Número de não Contemplados", "113", "115", "N" };
            String[] f016_data_ultima_ass = { "Data da Última Assembléia", "116", "123", "N" };
            // Two separate 8-character fields share the label "Quotas Sorteadas" (124 to 131 and
            // 132 to 139). Each is checked on its own, so either can add to the total
            // independently.
            String[] f017_quotas_sorteadas_1 = { "Quotas Sorteadas", "124", "131", "A" };
            String[] f018_quotas_sorteadas_2 = { "Quotas Sorteadas", "132", "139", "A" };
            String[] f019_num_prestacao = { "Quantidade de Prestação", "140", "142", "N" };
            String[] f020_quotas_cancel = { "Quotas com Contemplação Cancelada", "143", "150", "A" };
            String[] f021_id_parcela = { "Identificação da Parcela", "151", "158", "A" };
            String[] f022_data_venc = { "Data de Vencimento da Parcela", "159", "166", "N" };
            String[] f023_valor_amortizacao = { "Valor da Amortização", "167", "181", "N" };
            String[] f024_qte_n_contemplados = { "Quantidade não Contemplados", "182", "184", "N" };
            String[] f025_data_emissao = { "Data de Emissão", "185", "192", "N" };
            String[] f026_nu_documento = { "Número do Documento", "193", "212", "A" };
            // Columns 213 to 240 are the last 28 characters. Ending at 240 keeps the layout
            // matched to the length check below.
            String[] f027_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "213", "240", "A" };

            resultado += contaErros(f001_codigo_banco_na_compensacao, linha);
            resultado += contaErros(f002_lote_servico, linha);
            resultado += contaErros(f003_tipo_registro, linha);
            resultado += contaErros(f004_num_seq_registro_no_lote, linha);
            resultado += contaErros(f005_cod_seg_reg_det, linha);
            resultado += contaErros(f006_uso_exclusivo_febraban_cnab, linha);
            resultado += contaErros(f007_cod_mov_rem, linha);
            resultado += contaErros(f008_id_reg_opcional, linha);
            resultado += contaErros(f009_tp_reg_2_modelo14, linha);
            resultado += contaErros(f010_local_assembleia, linha);
            resultado += contaErros(f011_num_ativos, linha);
            resultado += contaErros(f012_desist_excluidos, linha);
            resultado += contaErros(f013_num_quitados, linha);
            resultado += contaErros(f014_num_contemplados, linha);
            resultado += contaErros(f015_num_n_contemplados, linha);
            resultado += contaErros(f016_data_ultima_ass, linha);
            resultado += contaErros(f017_quotas_sorteadas_1, linha);
            resultado += contaErros(f018_quotas_sorteadas_2, linha);
            resultado += contaErros(f019_num_prestacao, linha);
            resultado += contaErros(f020_quotas_cancel, linha);
            resultado += contaErros(f021_id_parcela, linha);
            resultado += contaErros(f022_data_venc, linha);
            resultado += contaErros(f023_valor_amortizacao, linha);
            resultado += contaErros(f024_qte_n_contemplados, linha);
            resultado += contaErros(f025_data_emissao, linha);
            resultado += contaErros(f026_nu_documento, linha);
            resultado += contaErros(f027_uso_exclusivo_febraban_cnab, linha);

            // One extra point for any line longer than 240 characters, however many characters
            // over.
            if ( linha.Length > 240 ) {
                resultado++;
            }

            return resultado;
        }

        /// <summary>
        /// Builds the per-field report for a Parte 02 line. It adds one row per descriptor, in
        /// column order, from validaCampos, and one overflow row if the line is longer than 240. A
        /// new table is created on each call, so rows from an earlier line never carry over.
        /// </summary>
        private DataTable analisarLinhaSegmentoY14TP2GCB240(String linha) {
            // The length is read once and reused for the overflow test, the end column and the
            // size. A null line throws here, before any table is built.
            int tamanho_linha = linha.Length;

            DataTable tabela = new DataTable();
            // The eight columns are in a fixed order, and rows are filled by position. "Posição
            // Inicial", "Posição Final" and "Tamanho" are int; the other five are string. The
            // overflow row below relies on this order.
            tabela.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                        new DataColumn("Posição Inicial", typeof(int)),
                                                        new DataColumn("Posição Final", typeof(int)),
                                                        new DataColumn("Tipo Esperado"),
                                                        new DataColumn("Tamanho", typeof(int)),
                                                        new DataColumn("Valor"),
                                                        new DataColumn("Tipo Encontrado"),
                                                        new DataColumn("Resultado")});
            tabela.Rows.Clear();

            // These are the same descriptors, in the same order, as in
            // contaErrosSegmentoY14TP2GCB240. This order is also the order of the rows in the
            // returned table.
            String[] f001_codigo_banco_na_compensacao = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            String[] f002_lote_servico = { "Lote de Serviço", "4", "7", "N" };
            String[] f003_tipo_registro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] f004_num_seq_registro_no_lote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] f005_cod_seg_reg_det = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            String[] f006_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] f007_cod_mov_rem = { "Código de Movimento Remessa", "16", "17", "N" };
            String[] f008_id_reg_opcional = { "Identificação Registro Opcional", "18", "19", "N" };
            String[] f009_tp_reg_2_modelo14 = { "Tipo de Registro 2 do Modelo 14", "20", "20", "N" };
            String[] f010_local_assembleia = { "Local da Assembléia", "21", "100", "A" };
            String[] f011_num_ativos = { "Número de Ativos", "101", "103", "N" };
            String[] f012_desist_excluidos = { "Desistentes Excluídos", "104", "106", "N" };
            String[] f013_num_quitados = { "Número de Quitados", "107", "109", "N" };
            String[] f014_num_contemplados = { "Número de Contemplados", "110", "112", "N" };
            String[] f015_num_n_contemplados = { "Número de não Contemplados", "113", "115", "N" };
            String[] f016_data_ultima_ass = { "Data da Última Assembléia", "116", "123", "N" };
            // The two "Quotas Sorteadas" rows share a description, so only their position columns
            // (124 to 131 and 132 to 139) tell them apart in the table.
            String[] f017_quotas_sorteadas_1 = { "Quotas Sorteadas", "124", "131", "A" };
            String[] f018_quotas_sorteadas_2 = { "Quotas Sorteadas", "132", "139", "A" };
            String[] f019_num_prestacao = { "Quantidade de Prestação", "140", "142", "N" };
            String[] f020_quotas_cancel = { "Quotas com Contemplação Cancelada", "143", "150", "A" };
            String[] f021_id_parcela = { "Identificação da Parcela", "151", "158", "A" };
            String[] f022_data_venc = { "Data de Vencimento da Parcela", "159", "166", "N" };
            String[] f023_valor_amortizacao = { "Valor da Amortização", "167", "181", "N" };
            String[] f024_qte_n_contemplados = { "Quantidade não Contemplados", "182", "184", "N" };
            String[] f025_data_emissao = { "Data de Emissão", "185", "192", "N" };
            String[] f026_nu_documento = { "Número do Documento", "193", "212", "A" };
            String[] f027_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "213", "240", "A" };

            // Each descriptor adds one row in turn, so a line of 240 or fewer characters always
            // gives 27 rows and row i describes the i-th field.
            tabela.Rows.Add(validaCampos(f001_codigo_banco_na_compensacao, linha));
            tabela.Rows.Add(validaCampos(f002_lote_servico, linha));
            tabela.Rows.Add(validaCampos(f003_tipo_registro, linha));
            tabela.Rows.Add(validaCampos(f004_num_seq_registro_no_lote, linha));
            tabela.Rows.Add(validaCampos(f005_cod_seg_reg_det, linha));
            tabela.Rows.Add(validaCampos(f006_uso_exclusivo_febraban_cnab, linha));
            tabela.Rows.Add(validaCampos(f007_cod_mov_rem, linha));
            tabela.Rows.Add(validaCampos(f008_id_reg_opcional, linha));
            tabela.Rows.Add(validaCampos(f009_tp_reg_2_modelo14, linha));
            tabela.Rows.Add(validaCampos(f010_local_assembleia, linha));
            tabela.Rows.Add(validaCampos(f011_num_ativos, linha));
            tabela.Rows.Add(validaCampos(f012_desist_excluidos, linha));
            tabela.Rows.Add(validaCampos(f013_num_quitados, linha));
            tabela.Rows.Add(validaCampos(f014_num_contemplados, linha));
            tabela.Rows.Add(validaCampos(f015_num_n_contemplados, linha));
            tabela.Rows.Add(validaCampos(f016_data_ultima_ass, linha));
            tabela.Rows.Add(validaCampos(f017_quotas_sorteadas_1, linha));
            tabela.Rows.Add(validaCampos(f018_quotas_sorteadas_2, linha));
            tabela.Rows.Add(validaCampos(f019_num_prestacao, linha));
            tabela.Rows.Add(validaCampos(f020_quotas_cancel, linha));
            tabela.Rows.Add(validaCampos(f021_id_parcela, linha));
            tabela.Rows.Add(validaCampos(f022_data_venc, linha));
            tabela.Rows.Add(validaCampos(f023_valor_amortizacao, linha));
            tabela.Rows.Add(validaCampos(f024_qte_n_contemplados, linha));
            tabela.Rows.Add(validaCampos(f025_data_emissao, linha));
            tabela.Rows.Add(validaCampos(f026_nu_documento, linha));
            tabela.Rows.Add(validaCampos(f027_uso_exclusivo_febraban_cnab, linha));

            // For a 243-character line, the added row is ("Campo Fora da Linha", 241, 243, "", 3,
            // "", "", message). Tamanho is the number of extra characters, counted 1-based and
            // inclusive like the descriptors.
            if ( tamanho_linha > 240 ) {
                Object[] valores = { "Campo Fora da Linha", 241, tamanho_linha, "", tamanho_linha - 240, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(valores);
            }

            // The caller gets a new table whose rows follow column order, with the overflow row
            // last if there is one.
            return tabela;
        }

        #endregion

        #region Tipo 14 SEG Y - Parte 03 - Grupo de Consórcio
        /// <summary>
        /// Builds the per-field report for a Parte 03 line. There are 32 descriptors: the shared
        /// nine-field header, eleven value and percentage pairs, and a closing reserved block. The
        /// table has one row per descriptor, plus an overflow row when the line is longer than 240.
        /// </summary>
        private DataTable analisarLinhaSegmentoY14TP3GCB240(String linha) {
            // Read once for the overflow test and the overflow row. A null line throws here,
            // before the table exists.
            int tamanho_linha = linha.Length;

            DataTable tabela = new DataTable();
            // The column layout is the same as in the Parte 02 report, so tables from either part
            // can be read the same way. The three int columns take the positions and the size.
            tabela.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                        new DataColumn("Posição Inicial", typeof(int)),
                                                        new DataColumn("Posição Final", typeof(int)),
                                                        new DataColumn("Tipo Esperado"),
                                                        new DataColumn("Tamanho", typeof(int)),
                                                        new DataColumn("Valor"),
                                                        new DataColumn("Tipo Encontrado"),
                                                        new DataColumn("Resultado")});
            tabela.Rows.Clear();

            String[] f001_codigo_banco_na_compensacao = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            String[] f002_lote_servico = { "Lote de Serviço", "4", "7", "N" };
            String[] f003_tipo_registro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] f004_num_seq_registro_no_lote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] f005_cod_seg_reg_det = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            String[] f006_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] f007_cod_mov_rem = { "Código de Movimento Remessa", "16", "17", "N" };
            String[] f008_id_reg_opcional = { "Identificação Registro Opcional", "18", "19", "N" };
            // Column 20 should hold part 3 but is typed "N" only, so this report does not flag a
            // line from another part at this field.
            String[] f009_tp_reg_3_modelo14 = { "Tipo de Registro 3 do Modelo 14", "20", "20", "N" };
            // Each value takes 14 columns and each percentage 5, so a pair spans 19. Values start
            // at 21, 40, 59 and so on up to 211, and the last percentage ends at 229.
            String[] f010_contribuicao_valor = { "Contribuição - Valor", "21", "34", "N" };
            String[] f011_contribuicao_percentual = { "Contribuição - Percentual", "35", "39", "N" };
            String[] f012_fundo_reserva_valor = { "Fundo de Reserva - Valor", "40", "53", "N" };
            String[] f013_fundo_reserva_percentual = { "Fundo de Reserva - Percentual", "54", "58", "N" };
            String[] f014_taxa_adm_valor = { "Taxa de Admin. - Valor", "59", "72", "N" };
            String[] f015_taxa_adm_percentual = { "Taxa de Admin. - Percentual", "73", "77", "N" };
            String[] f016_fundo_seguro_valor = { "Seguro - Valor", "78", "91", "N" };
            String[] f017_fundo_seguro_percentual = { "Seguro - Percentual", "92", "96", "N" };
            String[] f018_diferenca_parcela_valor = { "Diferença Parcela - Valor", "97", "110", "N" };
            String[] f019_diferenca_parcela_percentual = { "Diferença Parcela - Percentual", "111", "115", "N" };
            String[] f020_reajuste_saldo_caixa_valor = { "Reajuste Saldo de Caixa - Valor", "116", "129", "N" };
            String[] f021_reajuste_saldo_caixa_percentual = { "Reajuste Saldo de Caixa - Percentual", "130", "134", "N" };
            String[] f022_total_pagar_valor = { "Total a pagar - Valor", "135", "148", "N" };
            String[] f023_total_pagar_percentual = { "Total a pagar - Percentual", "149", "153", "N" };
            String[] f024_acrescimo_valor = { "Outros Acréscimos - Valor", "154", "167", "N" };
            String[] f025_acrescimo_percentual = { "Outros Acréscimos - Percentual", "168", "172", "N" };
            String[] f026_deducao_valor = { "Outras deduções - Valor", "173", "186", "N" };
            String[] f027_deducao_percentual = { "Outras deduções - Percentual", "187", "191", "N" };
            String[] f028_juro_multa_valor = { "Juros / Multa - Valor", "192", "205", "N" };
            String[] f029_juro_multa_percentual = { "Juros / Multa - Percentual", "206", "210", "N" };
            String[] f030_valor_cobrado = { "Valor Cobrado - Valor", "211", "224", "N" };
            String[] f031_valor_cobrado_percentual = { "Valor Cobrado - Percentual", "225", "229", "N" };
            // Columns 230 to 240 close the line, 11 columns.
            String[] f032_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "230", "240", "A" };

            // Rows are added in descriptor order. A line of 240 or fewer characters gives 32 rows.
            tabela.Rows.Add(validaCampos(f001_codigo_banco_na_compensacao, linha));
            tabela.Rows.Add(validaCampos(f002_lote_servico, linha));
            tabela.Rows.Add(validaCampos(f003_tipo_registro, linha));
            tabela.Rows.Add(validaCampos(f004_num_seq_registro_no_lote, linha));
            tabela.Rows.Add(validaCampos(f005_cod_seg_reg_det, linha));
            tabela.Rows.Add(validaCampos(f006_uso_exclusivo_febraban_cnab, linha));
            tabela.Rows.Add(validaCampos(f007_cod_mov_rem, linha));
            tabela.Rows.Add(validaCampos(f008_id_reg_opcional, linha));
            tabela.Rows.Add(validaCampos(f009_tp_reg_3_modelo14, linha));
            tabela.Rows.Add(validaCampos(f010_contribuicao_valor, linha));
            tabela.Rows.Add(validaCampos(f011_contribuicao_percentual, linha));
            tabela.Rows.Add(validaCampos(f012_fundo_reserva_valor, linha));
            tabela.Rows.Add(validaCampos(f013_fundo_reserva_percentual, linha));
            tabela.Rows.Add(validaCampos(f014_taxa_adm_valor, linha));
            tabela.Rows.Add(validaCampos(f015_taxa_adm_percentual, linha));
            tabela.Rows.Add(validaCampos(f016_fundo_seguro_valor, linha));
            tabela.Rows.Add(validaCampos(f017_fundo_seguro_percentual, linha));
            tabela.Rows.Add(validaCampos(f018_diferenca_parcela_valor, linha));
            tabela.Rows.Add(validaCampos(f019_diferenca_parcela_percentual, linha));
            tabela.Rows.Add(validaCampos(f020_reajuste_saldo_caixa_valor, linha));
            tabela.Rows.Add(validaCampos(f021_reajuste_saldo_caixa_percentual, linha));
            tabela.Rows.Add(validaCampos(f022_total_pagar_valor, linha));
            tabela.Rows.Add(validaCampos(f023_total_pagar_percentual, linha));
            tabela.Rows.Add(validaCampos(f024_acrescimo_valor, linha));
            tabela.Rows.Add(validaCampos(f025_acrescimo_percentual, linha));
            tabela.Rows.Add(validaCampos(f026_deducao_valor, linha));
            tabela.Rows.Add(validaCampos(f027_deducao_percentual, linha));
            tabela.Rows.Add(validaCampos(f028_juro_multa_valor, linha));
            tabela.Rows.Add(validaCampos(f029_juro_multa_percentual, linha));
            tabela.Rows.Add(validaCampos(f030_valor_cobrado, linha));
            tabela.Rows.Add(validaCampos(f031_valor_cobrado_percentual, linha));
            tabela.Rows.Add(validaCampos(f032_uso_exclusivo_febraban_cnab, linha));

            // Same overflow row as the other reports. A 250-character line gives start 241, end
            // 250 and Tamanho 10.
            if ( tamanho_linha > 240 ) {
                Object[] valores = { "Campo Fora da Linha", 241, tamanho_linha, "", tamanho_linha - 240, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(valores);
            }

            return tabela;
        }

        /// <summary>
        /// Counts the problems in a Parte 03 line with the same 32 descriptors as
        /// analisarLinhaSegmentoY14TP3GCB240, plus one point for excess length. A change to a field
        /// here must be repeated there.
        /// </summary>
        private int contaErrosSegmentoY14TP3GCB240(String linha) {
            int resultado = 0;

            String[] f001_codigo_banco_na_compensacao = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            String[] f002_lote_servico = { "Lote de Serviço", "4", "7", "N" };
            String[] f003_tipo_registro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] f004_num_seq_registro_no_lote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] f005_cod_seg_reg_det = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            String[] f006_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] f007_cod_mov_rem = { "Código de Movimento Remessa", "16", "17", "N" };
            String[] f008_id_reg_opcional = { "Identificação Registro Opcional", "18", "19", "N" };
            // Typed "N" with no expected 3, so nothing in this list confirms the line belongs to
            // Parte 03.
            String[] f009_tp_reg_3_modelo14 = { "Tipo de Registro 3 do Modelo 14", "20", "20", "N" };
            String[] f010_contribuicao_valor = { "Contribuição - Valor", "21", "34", "N" };
            String[] f011_contribuicao_percentual = { "Contribuição - Percentual", "35", "39", "N" };
            String[] f012_fundo_reserva_valor = { "Fundo de Reserva - Valor", "40", "53", "N" };
            String[] f013_fundo_reserva_percentual = { "Fundo de Reserva - Percentual", "54", "58", "N" };
            String[] f014_taxa_adm_valor = { "Taxa de Admin. - Valor", "59", "72", "N" };
            String[] f015_taxa_adm_percentual = { "Taxa de Admin. - Percentual", "73", "77", "N" };
            String[] f016_fundo_seguro_valor = { "Seguro - Valor", "78", "91", "N" };
            String[] f017_fundo_seguro_percentual = { "Seguro - Percentual", "92", "96", "N" };
            String[] f018_diferenca_parcela_valor = { "Diferença Parcela - Valor", "97", "110", "N" };
            String[] f019_diferenca_parcela_percentual = { "Diferença Parcela - Percentual", "111", "115", "N" };
            String[] f020_reajuste_saldo_caixa_valor = { "Reajuste Saldo de Caixa - Valor", "116", "129", "N" };
            String[] f021_reajuste_saldo_caixa_percentual = { "Reajuste Saldo de Caixa - Percentual", "130", "134", "N" };
            String[] f022_total_pagar_valor = { "Total a pagar - Valor", "135", "148", "N" };
            String[] f023_total_pagar_percentual = { "Total a pagar - Percentual", "149", "153", "N" };
            String[] f024_acrescimo_valor = { "Outros Acréscimos - Valor", "154", "167", "N" };
            String[] f025_acrescimo_percentual = { "Outros Acréscimos - Percentual", "168", "172", "N" };
            String[] f026_deducao_valor = { "Outras deduções - Valor", "173", "186", "N" };
            String[] f027_deducao_percentual = { "Outras deduções - Percentual", "187", "191", "N" };
            String[] f028_juro_multa_valor = { "Juros / Multa - Valor", "192", "205", "N" };
            String[] f029_juro_multa_percentual = { "Juros / Multa - Percentual", "206", "210", "N" };
            String[] f030_valor_cobrado = { "Valor Cobrado - Valor", "211", "224", "N" };
            String[] f031_valor_cobrado_percentual = { "Valor Cobrado - Percentual", "225", "229", "N" };
            // The same reserved block, 230 to 240, as in the report. Its end at 240 matches the
            // length check below.
            String[] f032_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "230", "240", "A" };

            resultado += contaErros(f001_codigo_banco_na_compensacao,linha);
            resultado += contaErros(f002_lote_servico, linha);
            resultado += contaErros(f003_tipo_registro, linha);
            resultado += contaErros(f004_num_seq_registro_no_lote, linha);
            resultado += contaErros(f005_cod_seg_reg_det, linha);
            resultado += contaErros(f006_uso_exclusivo_febraban_cnab, linha);
            resultado += contaErros(f007_cod_mov_rem, linha);
            resultado += contaErros(f008_id_reg_opcional, linha);
            resultado += contaErros(f009_tp_reg_3_modelo14, linha);
            resultado += contaErros(f010_contribuicao_valor, linha);
            resultado += contaErros(f011_contribuicao_percentual, linha);
            resultado += contaErros(f012_fundo_reserva_valor, linha);
            resultado += contaErros(f013_fundo_reserva_percentual, linha);
            resultado += contaErros(f014_taxa_adm_valor, linha);
            resultado += contaErros(f015_taxa_adm_percentual, linha);
            resultado += contaErros(f016_fundo_seguro_valor, linha);
            resultado += contaErros(f017_fundo_seguro_percentual, linha);
            resultado += contaErros(f018_diferenca_parcela_valor, linha);
            resultado += contaErros(f019_diferenca_parcela_percentual, linha);
            resultado += contaErros(f020_reajuste_saldo_caixa_valor, linha);
            resultado += contaErros(f021_reajuste_saldo_caixa_percentual, linha);
            resultado += contaErros(f022_total_pagar_valor, linha);
            resultado += contaErros(f023_total_pagar_percentual, linha);
            resultado += contaErros(f024_acrescimo_valor, linha);
            resultado += contaErros(f025_acrescimo_percentual, linha);
            resultado += contaErros(f026_deducao_valor, linha);
            resultado += contaErros(f027_deducao_percentual, linha);
            resultado += contaErros(f028_juro_multa_valor, linha);
            resultado += contaErros(f029_juro_multa_percentual, linha);
            resultado += contaErros(f030_valor_cobrado, linha);
            resultado += contaErros(f031_valor_cobrado_percentual, linha);
            resultado += contaErros(f032_uso_exclusivo_febraban_cnab, linha);

            // Any excess length adds exactly one point, whatever its size.
            if ( linha.Length > 240 ) {
                resultado++;
            }

            return resultado;
        }
        #endregion

        #region Tipo 14 SEG Y - Parte 04 - Grupo de Consórcio
        /// <summary>
        /// Builds the per-field report for a Parte 04 line. There are 23 descriptors: the
        /// nine-field header, thirteen 15-column amounts, and a reserved block. Each gives one row,
        /// and a line longer than 240 adds an overflow row.
        /// </summary>
        private DataTable analisarLinhaSegmentoY14TP4GCB240(String linha) {
            // Used for both the overflow test and the overflow row. A null line throws here.
            int tamanho_linha = linha.Length;

            DataTable tabela = new DataTable();
            tabela.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                        new DataColumn("Posição Inicial", typeof(int)),
                                                        new DataColumn("Posição Final", typeof(int)),
                                                        new DataColumn("Tipo Esperado"),
                                                        new DataColumn("Tamanho", typeof(int)),
                                                        new DataColumn("Valor"),
                                                        new DataColumn("Tipo Encontrado"),
                                                        new DataColumn("Resultado")});
            tabela.Rows.Clear();

            String[] f001_codigo_banco_na_compensacao = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            String[] f002_lote_servico = { "Lote de Serviço", "4", "7", "N" };
            String[] f003_tipo_registro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] f004_num_seq_registro_no_lote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] f005_cod_seg_reg_det = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            String[] f006_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] f007_cod_mov_rem = { "Código de Movimento Remessa", "16", "17", "N" };
            String[] f008_id_reg_opcional = { "Identificação Registro Opcional", "18", "19", "N" };
            // Column 20 should hold part 4 but is typed "N" only, so the report does not check it
            // against 4.
            String[] f009_tp_reg_4_modelo14 = { "Tipo de Registro 4 do Modelo 14", "20", "20", "N" };
            // Each amount is 15 columns, starting at 21 and stepping by 15 (21, 36, 51 up to 201),
            // so the thirteenth ends at 215.
            String[] f010_disponibilidade_caixa = { "Disponibilidade em Caixa", "21", "35", "N" };
            String[] f011_deposito_bancario = { "Depósito Bancário", "36", "50", "N" };
            String[] f012_aplicacao_financeira = { "Aplicações Financeiras", "51", "65", "N" };
            String[] f013_cheques_cobranca = { "Cheques em Cobrança", "66", "80", "N" };
            String[] f014_contribuicao_bens = { "Contribuição p/ Aquisição de Bens", "81", "95", "N" };
            String[] f015_taxa_administracao = { "Taxa de Administração", "96", "110", "N" };
            String[] f016_fundo_reserva = { "Contribuição p/ Fundo de Reserva", "111", "125", "N" };
            String[] f017_rendimento_aplicacoes = { "Rendimento Aplicações Financeiras", "126", "140", "N" };
            String[] f018_multa_juros = { "Multa e Juros Monetários", "141", "155", "N" };
            String[] f019_premio_seguro = { "Prêmios de Seguro", "156", "170", "N" };
            String[] f020_custas_judiciais = { "Custas Judiciais", "171", "185", "N" };
            String[] f021_reembolso_despesas = { "Reembolso de Desp. Registros", "186", "200", "N" };
            String[] f022_outros = { "Outros", "201", "215", "N" };
            // Columns 216 to 240 are the last 25 characters, which bring the layout to exactly
            // 240.
            String[] f023_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "216", "240", "A" };

            // Rows follow descriptor order, so a line of 240 or fewer characters gives 23 rows.
            tabela.Rows.Add(validaCampos(f001_codigo_banco_na_compensacao, linha));
            tabela.Rows.Add(validaCampos(f002_lote_servico, linha));
            tabela.Rows.Add(validaCampos(f003_tipo_registro, linha));
            tabela.Rows.Add(validaCampos(f004_num_seq_registro_no_lote, linha));
            tabela.Rows.Add(validaCampos(f005_cod_seg_reg_det, linha));
            tabela.Rows.Add(validaCampos(f006_uso_exclusivo_febraban_cnab, linha));
            tabela.Rows.Add(validaCampos(f007_cod_mov_rem, linha));
            tabela.Rows.Add(validaCampos(f008_id_reg_opcional, linha));
            tabela.Rows.Add(validaCampos(f009_tp_reg_4_modelo14, linha));
            tabela.Rows.Add(validaCampos(f010_disponibilidade_caixa, linha));
            tabela.Rows.Add(validaCampos(f011_deposito_bancario, linha));
            tabela.Rows.Add(validaCampos(f012_aplicacao_financeira, linha));
            tabela.Rows.Add(validaCampos(f013_cheques_cobranca, linha));
            tabela.Rows.Add(validaCampos(f014_contribuicao_bens, linha));
            tabela.Rows.Add(validaCampos(f015_taxa_administracao, linha));
            tabela.Rows.Add(validaCampos(f016_fundo_reserva, linha));
            tabela.Rows.Add(validaCampos(f017_rendimento_aplicacoes, linha));
            tabela.Rows.Add(validaCampos(f018_multa_juros, linha));
            tabela.Rows.Add(validaCampos(f019_premio_seguro, linha));
            tabela.Rows.Add(validaCampos(f020_custas_judiciais, linha));
            tabela.Rows.Add(validaCampos(f021_reembolso_despesas, linha));
            tabela.Rows.Add(validaCampos(f022_outros, linha));
            tabela.Rows.Add(validaCampos(f023_uso_exclusivo_febraban_cnab, linha));


            // For a 241-character line, the row covers columns 241 to 241 with Tamanho 1.
            if ( tamanho_linha > 240 ) {
                Object[] valores = { "Campo Fora da Linha", 241, tamanho_linha, "", tamanho_linha - 240, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(valores);
            }

            return tabela;
        }

        /// <summary>
        /// Counts the problems in a Parte 04 line with the same 23 descriptors as
        /// analisarLinhaSegmentoY14TP4GCB240, plus one point for excess length. Both lists must be
        /// kept in step.
        /// </summary>
        private int contaErrosSegmentoY14TP4GCB240(String linha) {
            int resultado = 0;

            String[] f001_codigo_banco_na_compensacao = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            String[] f002_lote_servico = { "Lote de Serviço", "4", "7", "N" };
            String[] f003_tipo_registro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] f004_num_seq_registro_no_lote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] f005_cod_seg_reg_det = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            String[] f006_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] f007_cod_mov_rem = { "Código de Movimento Remessa", "16", "17", "N" };
            String[] f008_id_reg_opcional = { "Identificação Registro Opcional", "18", "19", "N" };
            // Typed "N" with no expected 4, so a line from another part is not rejected at this
            // field by the list.
            String[] f009_tp_reg_4_modelo14 = { "Tipo de Registro 4 do Modelo 14", "20", "20", "N" };
            String[] f010_disponibilidade_caixa = { "Disponibilidade em Caixa", "21", "35", "N" };
            String[] f011_deposito_bancario = { "Depósito Bancário", "36", "50", "N" };
            String[] f012_aplicacao_financeira = { "Aplicações Financeiras", "51", "65", "N" };
            String[] f013_cheques_cobranca = { "Cheques em Cobrança", "66", "80", "N" };
            String[] f014_contribuicao_bens = { "Contribuição p/ Aquisição de Bens", "81", "95", "N" };
            String[] f015_taxa_administracao = { "Taxa de Administração", "96", "110", "N" };
            String[] f016_fundo_reserva = { "Contribuição p/ Fundo de Reserva", "111", "125", "N" };
            String[] f017_rendimento_aplicacoes = { "Rendimento Aplicações Financeiras", "126", "140", "N" };
            String[] f018_multa_juros = { "Multa e Juros Monetários", "141", "155", "N" };
            String[] f019_premio_seguro = { "Prêmios de Seguro", "156", "170", "N" };
            String[] f020_custas_judiciais = { "Custas Judiciais", "171", "185", "N" };
            String[] f021_reembolso_despesas = { "Reembolso de Desp. Registros", "186", "200", "N" };
            String[] f022_outros = { "Outros", "201", "215", "N" };
            // The reserved block from 216 to 240 closes the layout at column 240.
            String[] f023_uso_exclusivo_febraban_cnab = { "Uso Exclusivo FEBRABAN/CNAB", "216", "240", "A" };

            resultado += contaErros(f001_codigo_banco_na_compensacao, linha);
            resultado += contaErros(f002_lote_servico, linha);
            resultado += contaErros(f003_tipo_registro, linha);
            resultado += contaErros(f004_num_seq_registro_no_lote, linha);
            resultado += contaErros(f005_cod_seg_reg_det, linha);
            resultado += contaErros(f006_uso_exclusivo_febraban_cnab, linha);
            resultado += contaErros(f007_cod_mov_rem, linha);
            resultado += contaErros(f008_id_reg_opcional, linha);
            resultado += contaErros(f009_tp_reg_4_modelo14, linha);
            resultado += contaErros(f010_disponibilidade_caixa, linha);
            resultado += contaErros(f011_deposito_bancario, linha);
            resultado += contaErros(f012_aplicacao_financeira, linha);
            resultado += contaErros(f013_cheques_cobranca, linha);
            resultado += contaErros(f014_contribuicao_bens, linha);
            resultado += contaErros(f015_taxa_administracao, linha);
            resultado += contaErros(f016_fundo_reserva, linha);
            resultado += contaErros(f017_rendimento_aplicacoes, linha);
            resultado += contaErros(f018_multa_juros, linha);
            resultado += contaErros(f019_premio_seguro, linha);
            resultado += contaErros(f020_custas_judiciais, linha);
            resultado += contaErros(f021_reembolso_despesas, linha);
            resultado += contaErros(f022_outros, linha);
            resultado += contaErros(f023_uso_exclusivo_febraban_cnab, linha);

            // Adds exactly one for any line longer than 240. Lines shorter than 240 are not looked
            // at by this check.
            if ( linha.Length > 240 ) {
                resultado++;
            }

            return resultado;
        }

        #endregion

    }
}
