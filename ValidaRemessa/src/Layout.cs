/*
 * Describes one fixed-width field of a text line by 1-based, inclusive start and end positions. It
 * cuts that field out of linha, works out what kind of data it holds, and compares it with an
 * expected type code and an optional expected literal. getValor does the cutting, and getTipo,
 * getErro and hasErro each call it again, so changing linha or the positions between calls changes
 * every later result. getErro returns a message for the first rule broken, and hasErro tests the
 * same rules in the same order.
 */
using System;
using System.Linq;

namespace ValidaRemessa
{
    class Layout
    {
        public string linha;
        public string descricao;
        public int posicaoInicial;
        public int posicaoFinal;
        public string valorEsperado;
        /// <summary>
        /// Worked out again from the positions on every getValor call, so any value set directly is
        /// overwritten.
        /// </summary>
        public int tamanho;
        /// <summary>
        /// Stays ALFANUMERICO, the enum's zero value, until setTipoEsperado is called.
        /// </summary>
        TipoDado tipoEsperado;

        // Tipos e Valores esperados  
        #region "Tipo esperado"
        public enum TipoDado { ALFANUMERICO, NUMERO, INDEFINIDO, ESPECIFICO };


        public string getValor()
        {
            // Positions are 1-based and inclusive: start 5 and end 10 give length 6 from index 4,
            // which is characters five to ten.
            this.tamanho = (this.posicaoFinal - this.posicaoInicial) + 1;
            int indiceInicial = this.posicaoInicial - 1;
            string valor;
            try
            {
                if (string.IsNullOrEmpty(this.linha))
                {
                    // A null or empty line gives the text 0 instead of failing, while getTipo
                    // reports such a line as INDEFINIDO.
                    valor = "0";
                }
                else
                {
                    valor = this.linha.Substring(indiceInicial, this.tamanho);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // Raised when the field runs past the end of the line, for example end 10 on an
                // 8-character line, or when the start is below 1; getErro turns this marker into
                // LINHA MENOR.
                valor = "**FORA DA LINHA**";
            }
            return valor;
        }

        public TipoDado getTipo()
        {
            string valor = this.getValor();
            TipoDado tipo;

            if (!string.IsNullOrEmpty(this.linha))
            {
                try
                {
                    // The default integer style accepts surrounding spaces and a sign, so " 0042"
                    // counts as NUMERO. Blanks or letters raise FormatException, and digits beyond
                    // the long range raise OverflowException, and both cases count as
                    // ALFANUMERICO.
                    long.Parse(valor);
                    tipo = TipoDado.NUMERO;
                }
                catch (FormatException)
                {
                    tipo = TipoDado.ALFANUMERICO;
                }
                catch (OverflowException)
                {
                    tipo = TipoDado.ALFANUMERICO;
                }
            }
            else
            {
                tipo = TipoDado.INDEFINIDO;
            }

            return tipo;
        }

        public void setTipoEsperado(String pTipoEsperado)
        {
            // Codes are matched case-sensitively, so anything other than N, A or E, such as n,
            // maps to INDEFINIDO.
            if (pTipoEsperado.Equals("N"))
            {
                this.tipoEsperado = TipoDado.NUMERO;
            }
            else if (pTipoEsperado.Equals("A"))
            {
                this.tipoEsperado = TipoDado.ALFANUMERICO;
            }
            else if (pTipoEsperado.Equals("E"))
            {
                this.tipoEsperado = TipoDado.ESPECIFICO;

            }
            else
            {
                this.tipoEsperado = TipoDado.INDEFINIDO;
            }
        }
        public TipoDado getTipoEsperado()
        {
            return this.tipoEsperado;
        }

        public void setValorEsperado(String pValorEsperado)
        {

            this.valorEsperado = pValorEsperado;
        }
        public string getValorEsperado()
        {

            // An unset expected value reads as empty, so an ESPECIFICO field with no expected
            // value matches only an empty extract.
            if (string.IsNullOrEmpty(valorEsperado))
            {
                return "";
            }
            else
            {
                return valorEsperado;
            }

        }

        #endregion

        public string getStrTipoEsperado()
        {
            string descricaoTipo = "*";

            if (TipoDado.ALFANUMERICO == this.tipoEsperado)
            {
                descricaoTipo = "ALFANUMÉRICO";
            }
            else if (TipoDado.ESPECIFICO == this.tipoEsperado)
            {
                descricaoTipo = "PADRÃO";
            }
            else
            {
                // Reached for NUMERO and also for INDEFINIDO.
                descricaoTipo = "NÚMERO";
            }
            return descricaoTipo;
        }

        public string getErro()
        {

            string valor = this.getValor();
            TipoDado tipoEncontrado = this.getTipo();
            TipoDado tipoEsperado = this.getTipoEsperado();


            if (valor.Equals("**FORA DA LINHA**"))
            {
                return "LINHA MENOR";
            }
            else
            {
                // Only the first rule that fails is reported. ESPECIFICO needs an exact match with
                // the expected literal, and case and spaces count.
                if (tipoEsperado == TipoDado.ESPECIFICO & !this.getValorEsperado().Equals(valor))
                {

                    if (this.getValorEsperado().StartsWith(" "))
                    {
                        return "Espaço(s) em branco";
                    }
                    else
                    {
                        return "Valores esperados " + getValorEsperado();
                    }

                }
                else if ((tipoEsperado != TipoDado.INDEFINIDO & tipoEsperado != TipoDado.ESPECIFICO) & tipoEsperado != tipoEncontrado)
                {
                    // Only the N and A codes get a type check, and an A field that holds only
                    // digits gets this warning instead of TIPO.
                    if (tipoEsperado.Equals(TipoDado.ALFANUMERICO) & tipoEncontrado.Equals(TipoDado.NUMERO))
                    {
                        return "Atenção. Apenas números obtidos em campo alfanumérico";
                    }
                    else
                    {
                        return "TIPO";
                    }
                }
                else if (valor.Length > 0 & !Char.IsWhiteSpace(valor.ElementAt(valor.Length - 1)) & Char.IsWhiteSpace(valor.ElementAt(0)))
                {
                    // Leading whitespace with a non-blank last character, as in "   ABC", means
                    // the text sits right-aligned in the field.
                    return "ALINHAMENTO";
                }
                else return "";
            }
        }

        /*
         Esse método retorna true ou false para que o mesmo
         possa ser validado em outra parte do programa
         */
        public bool hasErro()
        {

            string valor = this.getValor();
            TipoDado tipoEncontrado = this.getTipo();
            TipoDado tipoEsperado = this.getTipoEsperado();


            if (valor.Equals("**FORA DA LINHA**"))
            {
                return true;
            }
            else
            {
                // Uses the same tests as getErro, so hasErro is true exactly when getErro returns
                // a non-empty message, and the two must change together.
                if (tipoEsperado == TipoDado.ESPECIFICO & !this.getValorEsperado().Equals(valor))
                {

                    return true;

                }
                else if ((tipoEsperado != TipoDado.INDEFINIDO & tipoEsperado != TipoDado.ESPECIFICO) & tipoEsperado != tipoEncontrado)
                {
                    return true;
                }
                else if (valor.Length > 0 & !Char.IsWhiteSpace(valor.ElementAt(valor.Length - 1)) & Char.IsWhiteSpace(valor.ElementAt(0)))
                {
                    return true;
                }
                else return false;
            }
        }


    }
}
