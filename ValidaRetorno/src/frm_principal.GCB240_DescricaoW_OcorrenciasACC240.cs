/*
 * Turns fixed-position fields of a return line into readable Portuguese messages.
 * descricaoSegmentoWGCB240 takes a code naming one of nineteen error slots, or the occurrence code
 * after a slot, and slices the matching characters out of the line. For a slot it builds a
 * field-location text; for an occurrence code it passes the two characters to
 * tipoOcorrenciaGCB240A. tipoOcorrenciaACC240 is a separate table that maps a two-character return
 * code to a prefixed message and a 0/1 severity flag. Neither method touches a field directly, so
 * each result depends only on the arguments and, for occurrence codes, on tipoOcorrenciaGCB240A.
 */
using System;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Builds the text for one slot of a return line. Codes come in pairs: the first of a pair
        /// reads a 4-character field-error position and the second reads the 2-character occurrence
        /// code that follows it. Each later pair sits 7 characters further along the line.
        /// </summary>
        private string descricaoSegmentoWGCB240(string codigo, string linha)
        {
            // Only the codes listed below are recognised. Any other code, including one that falls
            // between two pairs such as "12", returns "".
            switch (codigo)
            {
                // Slot at 24..27 holds a 2-digit field number, then either a record type and a
                // segment letter, or "." and a header/trailer marker. For example "0531" gives
                // "Campo 05, registro tipo 3, segmento 1", and "12.1" gives "Campo 12 no Header do
                // Lote".
                case "10":
                    // Checked first so that a blank slot yields "" and is never read as a field
                    // position.
                    if (string.IsNullOrWhiteSpace(linha.Substring(24, 4)))
                    {
                        // Returning here stops an empty slot from reaching the "0000" test and the
                        // parsing below. Only a fully blank slot is caught. A value such as "05  "
                        // has visible characters, so it goes on and its blanks are copied into the
                        // message as the record type and segment.
                        return "";
                    }
                    // Must come before the position parsing. Otherwise "0000" would become "Campo
                    // 00, registro tipo 0, segmento 0".
                    if (linha.Substring(24, 4).Equals("0000"))
                    {
                        // The match is exact and ordinal, so only four zero digits land here.
                        // Values such as "000 " or "00.0" take the later branches. This message
                        // carries no field number, unlike every other non-empty result for the
                        // slot.
                        return ("Erro grave");
                    }
                    // A "." in the record-type position means character 27 names a header or
                    // trailer record, not a segment.
                    if (linha.Substring(26, 1).Equals("."))
                    {
                        // The marker at index 27 is tested against "0", "1" and "5", in that
                        // order. Each test is a one-character ordinal comparison, so a letter or a
                        // space never matches and falls to the last branch.
                        if (linha.Substring(27, 1).Equals("0"))
                        {
                            // Worked example: slot "07.0" gives Substring(24, 2) = "07", so the
                            // text is "Campo 07 no Header do Arquivo". The two field characters
                            // are copied as they are, with no check that they are digits.
                            return "Campo " + linha.Substring(24, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(27, 1).Equals("1"))
                        {
                            // Example: slot "03.1" returns "Campo 03 no Header do Lote".
                            return "Campo " + linha.Substring(24, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(27, 1).Equals("5"))
                        {
                            // Example: slot "09.5" returns "Campo 09 no Trailer do Lote".
                            return "Campo " + linha.Substring(24, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            // This is the catch-all for the dot form. Any marker other than 0, 1
                            // or 5, including "9", a letter or a space, is reported as the file
                            // trailer, so "04.9" gives "Campo 04 no Trailer do Arquivo".
                            return "Campo " + linha.Substring(24, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Reached whenever character 26 is not a dot. Characters 26 and 27 are
                        // copied without checks, so "123A" gives "Campo 12, registro tipo 3,
                        // segmento A", and a stray value such as "12X " still produces a sentence.
                        return "Campo " + linha.Substring(24, 2) + ", registro tipo " + linha.Substring(26, 1) + ", segmento " + linha.Substring(27, 1);
                    }
                // Occurrence code immediately after the "10" slot (28..29). Only element [0] of
                // the looked-up pair is used, so the severity flag is dropped here.
                case "11":
                    // The slot ends at 27, so the occurrence code is read from 28 and 29. This
                    // read needs linha to hold at least 30 characters. A shorter line makes
                    // Substring throw ArgumentOutOfRangeException instead of returning "".
                    return tipoOcorrenciaGCB240A(linha.Substring(28, 2))[0].ToString();

                // Same layout as case "10", shifted 7 characters: the slot is 31..34 and the
                // dot/marker is at 33/34.
                case "13":
                    // This is the second slot. Reading 31..34 needs linha to have at least 35
                    // characters. A shorter line throws ArgumentOutOfRangeException and a null
                    // line throws NullReferenceException, so neither case yields "".
                    if (string.IsNullOrWhiteSpace(linha.Substring(31, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(31, 4).Equals("0000"))
                    {
                        // "0000" gives the same text in every slot, so "Erro grave" alone does not
                        // say which slot reported it.
                        return ("Erro grave");
                    }
                    // The dot sits two characters into the slot, at 33, so characters 31 and 32
                    // hold the field number in both forms.
                    if (linha.Substring(33, 1).Equals("."))
                    {
                        if (linha.Substring(34, 1).Equals("0"))
                        {
                            // Example: "15.0" at 31..34 returns "Campo 15 no Header do Arquivo".
                            return "Campo " + linha.Substring(31, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(34, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(31, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(34, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(31, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(31, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "2035" at 31..34 returns "Campo 20, registro tipo 3, segmento
                        // 5".
                        return "Campo " + linha.Substring(31, 2) + ", registro tipo " + linha.Substring(33, 1) + ", segmento " + linha.Substring(34, 1);
                    }
                // Occurrence code following the "13" slot, at 35..36.
                case "14":
                    // Index 35 is the slot start 31 plus 4, the same offset the first pair uses
                    // (24 + 4 = 28). Answering "14" needs a line of at least 37 characters.
                    return tipoOcorrenciaGCB240A(linha.Substring(35, 2))[0].ToString();
                // Same layout as case "10". The slot is 38..41.
                case "16":
                    // This is the third slot: 38 = 24 + 2 × 7. The four-character read needs at
                    // least 42 characters.
                    if (string.IsNullOrWhiteSpace(linha.Substring(38, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(38, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(40, 1).Equals("."))
                    {
                        if (linha.Substring(41, 1).Equals("0"))
                        {
                            // Example: "02.0" at 38..41 returns "Campo 02 no Header do Arquivo".
                            return "Campo " + linha.Substring(38, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(41, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(38, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(41, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(38, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(38, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "0831" at 38..41 returns "Campo 08, registro tipo 3, segmento
                        // 1".
                        return "Campo " + linha.Substring(38, 2) + ", registro tipo " + linha.Substring(40, 1) + ", segmento " + linha.Substring(41, 1);
                    }

                // Occurrence code at 42..43.
                case "17":
                    // Reads 42..43, so answering "17" needs a line of at least 44 characters.
                    return tipoOcorrenciaGCB240A(linha.Substring(42, 2))[0].ToString();
                // Same layout as case "10". The slot is 45..48.
                case "19":
                    // This is the fourth slot, 45..48. Every slot repeats the same order: blank
                    // check, then "0000", then the dot form, then the plain form. Each case is its
                    // own copy, so a change to one slot's rules must be made in all nineteen to
                    // keep them alike.
                    if (string.IsNullOrWhiteSpace(linha.Substring(45, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(45, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(47, 1).Equals("."))
                    {
                        if (linha.Substring(48, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(45, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(48, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(45, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(48, 1).Equals("5"))
                        {
                            // Example: "10.5" at 45..48 returns "Campo 10 no Trailer do Lote".
                            return "Campo " + linha.Substring(45, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(45, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "1431" at 45..48 returns "Campo 14, registro tipo 3, segmento
                        // 1".
                        return "Campo " + linha.Substring(45, 2) + ", registro tipo " + linha.Substring(47, 1) + ", segmento " + linha.Substring(48, 1);
                    }
                // Occurrence code at 49..50.
                case "20":
                    // Reads 49..50, four characters after the slot start 45.
                    return tipoOcorrenciaGCB240A(linha.Substring(49, 2))[0].ToString();
                // Same layout as case "10". The slot is 52..55.
                case "22":
                    // This is the fifth slot: 52 = 24 + 4 × 7, so the line needs 56 characters for
                    // this read.
                    if (string.IsNullOrWhiteSpace(linha.Substring(52, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(52, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(54, 1).Equals("."))
                    {
                        if (linha.Substring(55, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(52, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(55, 1).Equals("1"))
                        {
                            // Example: "06.1" at 52..55 returns "Campo 06 no Header do Lote".
                            return "Campo " + linha.Substring(52, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(55, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(52, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(52, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Any character other than a dot at 54 lands here, even a space. For
                        // example, "05 3" gives "Campo 05, registro tipo  , segmento 3".
                        return "Campo " + linha.Substring(52, 2) + ", registro tipo " + linha.Substring(54, 1) + ", segmento " + linha.Substring(55, 1);
                    }
                // Occurrence code at 56..57.
                case "23":
                    // Reads 56..57. Each occurrence code is its slot code plus 1, here "22" and
                    // "23".
                    return tipoOcorrenciaGCB240A(linha.Substring(56, 2))[0].ToString();
                // Same layout as case "10". The slot is 59..62.
                case "25":
                    // This is the sixth slot, 59..62. Reading it needs at least 63 characters.
                    if (string.IsNullOrWhiteSpace(linha.Substring(59, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(59, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(61, 1).Equals("."))
                    {
                        if (linha.Substring(62, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(59, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(62, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(59, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(62, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(59, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            // Example: "06.7" at 59..62 returns "Campo 06 no Trailer do Arquivo",
                            // because 7 is none of 0, 1 or 5.
                            return "Campo " + linha.Substring(59, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "0932" at 59..62 returns "Campo 09, registro tipo 3, segmento
                        // 2".
                        return "Campo " + linha.Substring(59, 2) + ", registro tipo " + linha.Substring(61, 1) + ", segmento " + linha.Substring(62, 1);
                    }
                // Occurrence code at 63..64.
                case "26":
                    // Reads 63..64, so the line needs at least 65 characters.
                    return tipoOcorrenciaGCB240A(linha.Substring(63, 2))[0].ToString();
                // Same layout as case "10". The slot is 66..69.
                case "28":
                    // This is the seventh slot: 66 = 24 + 6 × 7.
                    if (string.IsNullOrWhiteSpace(linha.Substring(66, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(66, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(68, 1).Equals("."))
                    {
                        if (linha.Substring(69, 1).Equals("0"))
                        {
                            // Example: "01.0" at 66..69 returns "Campo 01 no Header do Arquivo".
                            return "Campo " + linha.Substring(66, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(69, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(66, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(69, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(66, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(66, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "2131" at 66..69 returns "Campo 21, registro tipo 3, segmento
                        // 1".
                        return "Campo " + linha.Substring(66, 2) + ", registro tipo " + linha.Substring(68, 1) + ", segmento " + linha.Substring(69, 1);
                    }
                // Occurrence code at 70..71.
                case "29":
                    // Reads 70..71, so the line needs at least 72 characters.
                    return tipoOcorrenciaGCB240A(linha.Substring(70, 2))[0].ToString();
                // Same layout as case "10". The slot is 73..76.
                case "31":
                    // This is the eighth slot. For slot code c, the start is 24 + 7 × (c − 10) /
                    // 3, which here gives 24 + 7 × 21 / 3 = 24 + 49 = 73.
                    if (string.IsNullOrWhiteSpace(linha.Substring(73, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(73, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(75, 1).Equals("."))
                    {
                        if (linha.Substring(76, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(73, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(76, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(73, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(76, 1).Equals("5"))
                        {
                            // Example: "04.5" at 73..76 returns "Campo 04 no Trailer do Lote".
                            return "Campo " + linha.Substring(73, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(73, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "1631" at 73..76 returns "Campo 16, registro tipo 3, segmento
                        // 1".
                        return "Campo " + linha.Substring(73, 2) + ", registro tipo " + linha.Substring(75, 1) + ", segmento " + linha.Substring(76, 1);
                    }
                // Occurrence code at 77..78.
                case "32":
                    // Reads 77..78.
                    return tipoOcorrenciaGCB240A(linha.Substring(77, 2))[0].ToString();
                // Same layout as case "10". The slot is 80..83.
                case "34":
                    // This is the ninth slot: 24 + 7 × 24 / 3 = 80. The slot spans 80..83 and
                    // needs 84 characters.
                    if (string.IsNullOrWhiteSpace(linha.Substring(80, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(80, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(82, 1).Equals("."))
                    {
                        if (linha.Substring(83, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(80, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(83, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(80, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(83, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(80, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(80, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "0230" at 80..83 returns "Campo 02, registro tipo 3, segmento
                        // 0".
                        return "Campo " + linha.Substring(80, 2) + ", registro tipo " + linha.Substring(82, 1) + ", segmento " + linha.Substring(83, 1);
                    }
                // Occurrence code at 84..85.
                case "35":
                    // Reads 84..85. Code "35" is the slot code "34" plus 1.
                    return tipoOcorrenciaGCB240A(linha.Substring(84, 2))[0].ToString();
                // Same layout as case "10". The slot is 87..90.
                case "37":
                    // This is the tenth slot: 24 + 7 × 27 / 3 = 24 + 63 = 87.
                    if (string.IsNullOrWhiteSpace(linha.Substring(87, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(87, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(89, 1).Equals("."))
                    {
                        if (linha.Substring(90, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(87, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(90, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(87, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(90, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(87, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            // "18. " at 87..90, with a blank marker, also reaches this branch and
                            // returns "Campo 18 no Trailer do Arquivo".
                            return "Campo " + linha.Substring(87, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        return "Campo " + linha.Substring(87, 2) + ", registro tipo " + linha.Substring(89, 1) + ", segmento " + linha.Substring(90, 1);
                    }
                // Occurrence code at 91..92.
                case "38":
                    // Reads 91..92.
                    return tipoOcorrenciaGCB240A(linha.Substring(91, 2))[0].ToString();
                // Same layout as case "10". The slot is 94..97.
                case "40":
                    // This is the eleventh slot, 94..97. The line must have at least 98
                    // characters.
                    if (string.IsNullOrWhiteSpace(linha.Substring(94, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(94, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(96, 1).Equals("."))
                    {
                        if (linha.Substring(97, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(94, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(97, 1).Equals("1"))
                        {
                            // Example: "03.1" at 94..97 returns "Campo 03 no Header do Lote".
                            return "Campo " + linha.Substring(94, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(97, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(94, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(94, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "1132" at 94..97 returns "Campo 11, registro tipo 3, segmento
                        // 2".
                        return "Campo " + linha.Substring(94, 2) + ", registro tipo " + linha.Substring(96, 1) + ", segmento " + linha.Substring(97, 1);
                    }
                // Occurrence code at 98..99.
                case "41":
                    // Reads 98..99, so answering "41" needs 100 characters.
                    return tipoOcorrenciaGCB240A(linha.Substring(98, 2))[0].ToString();
                // Same layout as case "10". The slot is 101..104.
                case "43":
                    // This is the twelfth slot: 101 = 24 + 11 × 7.
                    if (string.IsNullOrWhiteSpace(linha.Substring(101, 4)))
                    {
                        return "";
                    }
                    // Only an exact "0000" at 101..104 returns "Erro grave". "0 00" is instead
                    // parsed as field "0 " with record type 0 and segment 0.
                    if (linha.Substring(101, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(103, 1).Equals("."))
                    {
                        if (linha.Substring(104, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(101, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(104, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(101, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(104, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(101, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(101, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "0731" at 101..104 returns "Campo 07, registro tipo 3, segmento
                        // 1".
                        return "Campo " + linha.Substring(101, 2) + ", registro tipo " + linha.Substring(103, 1) + ", segmento " + linha.Substring(104, 1);
                    }
                // Occurrence code at 105..106.
                case "44":
                    // Reads 105..106.
                    return tipoOcorrenciaGCB240A(linha.Substring(105, 2))[0].ToString();
                // Same layout as case "10". The slot is 108..111.
                case "46":
                    // This is the thirteenth slot: 108 = 24 + 12 × 7.
                    if (string.IsNullOrWhiteSpace(linha.Substring(108, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(108, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(110, 1).Equals("."))
                    {
                        if (linha.Substring(111, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(108, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(111, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(108, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(111, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(108, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(108, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "1930" at 108..111 returns "Campo 19, registro tipo 3, segmento
                        // 0".
                        return "Campo " + linha.Substring(108, 2) + ", registro tipo " + linha.Substring(110, 1) + ", segmento " + linha.Substring(111, 1);
                    }
                // Occurrence code at 112..113.
                case "47":
                    // Reads 112..113.
                    return tipoOcorrenciaGCB240A(linha.Substring(112, 2))[0].ToString();
                // Same layout as case "10". The slot is 115..118.
                case "49":
                    // This is the fourteenth slot, 115..118. It needs 119 characters.
                    if (string.IsNullOrWhiteSpace(linha.Substring(115, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(115, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(117, 1).Equals("."))
                    {
                        if (linha.Substring(118, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(115, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(118, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(115, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(118, 1).Equals("5"))
                        {
                            // Example: "12.5" at 115..118 returns "Campo 12 no Trailer do Lote".
                            return "Campo " + linha.Substring(115, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(115, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        return "Campo " + linha.Substring(115, 2) + ", registro tipo " + linha.Substring(117, 1) + ", segmento " + linha.Substring(118, 1);
                    }
                // Occurrence code at 119..120.
                case "50":
                    // Reads 119..120.
                    return tipoOcorrenciaGCB240A(linha.Substring(119, 2))[0].ToString();
                // Same layout as case "10". The slot is 122..125.
                case "52":
                    // This is the fifteenth slot: 122 = 24 + 14 × 7.
                    if (string.IsNullOrWhiteSpace(linha.Substring(122, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(122, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(124, 1).Equals("."))
                    {
                        if (linha.Substring(125, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(122, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(125, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(122, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(125, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(122, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(122, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "0431" at 122..125 returns "Campo 04, registro tipo 3, segmento
                        // 1".
                        return "Campo " + linha.Substring(122, 2) + ", registro tipo " + linha.Substring(124, 1) + ", segmento " + linha.Substring(125, 1);
                    }
                // Occurrence code at 126..127.
                case "53":
                    // Reads 126..127.
                    return tipoOcorrenciaGCB240A(linha.Substring(126, 2))[0].ToString();
                // Same layout as case "10". The slot is 129..132.
                case "55":
                    // This is the sixteenth slot, 129..132.
                    if (string.IsNullOrWhiteSpace(linha.Substring(129, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(129, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(131, 1).Equals("."))
                    {
                        if (linha.Substring(132, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(129, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(132, 1).Equals("1"))
                        {
                            // Example: "07.1" at 129..132 returns "Campo 07 no Header do Lote".
                            return "Campo " + linha.Substring(129, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(132, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(129, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(129, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        return "Campo " + linha.Substring(129, 2) + ", registro tipo " + linha.Substring(131, 1) + ", segmento " + linha.Substring(132, 1);
                    }
                // Occurrence code at 133..134.
                case "56":
                    // Reads 133..134.
                    return tipoOcorrenciaGCB240A(linha.Substring(133, 2))[0].ToString();
                // Same layout as case "10". The slot is 136..139.
                case "58":
                    // This is the seventeenth slot: 136 = 24 + 16 × 7.
                    if (string.IsNullOrWhiteSpace(linha.Substring(136, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(136, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(138, 1).Equals("."))
                    {
                        if (linha.Substring(139, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(136, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(139, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(136, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(139, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(136, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(136, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "2232" at 136..139 returns "Campo 22, registro tipo 3, segmento
                        // 2".
                        return "Campo " + linha.Substring(136, 2) + ", registro tipo " + linha.Substring(138, 1) + ", segmento " + linha.Substring(139, 1);
                    }
                // Occurrence code at 140..141.
                case "59":
                    // Reads 140..141.
                    return tipoOcorrenciaGCB240A(linha.Substring(140, 2))[0].ToString();
                // Same layout as case "10". The slot is 143..146.
                case "61":
                    // This is the eighteenth slot, 143..146. It needs 147 characters.
                    if (string.IsNullOrWhiteSpace(linha.Substring(143, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(143, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(145, 1).Equals("."))
                    {
                        if (linha.Substring(146, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(143, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(146, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(143, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(146, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(143, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            // Example: "05.3" at 143..146 returns "Campo 05 no Trailer do
                            // Arquivo", since 3 is none of 0, 1 or 5.
                            return "Campo " + linha.Substring(143, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        return "Campo " + linha.Substring(143, 2) + ", registro tipo " + linha.Substring(145, 1) + ", segmento " + linha.Substring(146, 1);
                    }
                // Occurrence code at 147..148.
                case "62":
                    // Reads 147..148.
                    return tipoOcorrenciaGCB240A(linha.Substring(147, 2))[0].ToString();
                // Same layout as case "10", and the last error slot. It covers 150..153.
                case "64":
                    // 150 = 24 + 18 × 7, so this is slot nineteen, the last one the switch knows.
                    // "67" or any later code goes to the default.
                    if (string.IsNullOrWhiteSpace(linha.Substring(150, 4)))
                    {
                        return "";
                    }
                    if (linha.Substring(150, 4).Equals("0000"))
                    {
                        return ("Erro grave");
                    }
                    if (linha.Substring(152, 1).Equals("."))
                    {
                        if (linha.Substring(153, 1).Equals("0"))
                        {
                            return "Campo " + linha.Substring(150, 2) + " no Header do Arquivo";
                        }
                        else if (linha.Substring(153, 1).Equals("1"))
                        {
                            return "Campo " + linha.Substring(150, 2) + " no Header do Lote";
                        }
                        else if (linha.Substring(153, 1).Equals("5"))
                        {
                            return "Campo " + linha.Substring(150, 2) + " no Trailer do Lote";
                        }
                        else
                        {
                            return "Campo " + linha.Substring(150, 2) + " no Trailer do Arquivo";
                        }
                    }
                    else
                    {
                        // Example: "0133" at 150..153 returns "Campo 01, registro tipo 3, segmento
                        // 3".
                        return "Campo " + linha.Substring(150, 2) + ", registro tipo " + linha.Substring(152, 1) + ", segmento " + linha.Substring(153, 1);
                    }
                // Occurrence code at 154..155, the furthest position this method reads.
                case "65":
                    // A line of 154 or 155 characters answers every code up to "64" but throws
                    // ArgumentOutOfRangeException here, because this read needs 156.
                    return tipoOcorrenciaGCB240A(linha.Substring(154, 2))[0].ToString();
                default:
                    // Codes are matched as exact strings, so "010", " 10" or a null codigo also
                    // end here without throwing. The "" for an unknown code is the same as for a
                    // blank slot, so the two cannot be told apart from the return value.
                    return "";
            }
        }

        /// <summary>
        /// Maps a 2-character return code to a two-element array. Element [0] is the message
        /// prefixed with the code, for example "01 - Insuficiência de Fundos - Débito não
        /// efetuado". Element [1] is a boxed int severity: 0 for no problem, 1 for a rejection or
        /// error. Callers must unbox [1] as int.
        /// </summary>
        private object[] tipoOcorrenciaACC240(string codigo)
        {
            //marcação gravidade e descrição código retorno

            object[] saida = null;

            // Matching is exact and case-sensitive, so "ha" or " HA" falls to the default. A null
            // code also reaches the default without throwing.
            switch (codigo)
            {
                // 00 and 03 are the effected debit/credit outcomes and carry severity 0.
                case "00":
                    // saida is a new array on every call, so a caller that changes it does not
                    // affect any later result. For "00" the array is {"00 - Crédito ou Débito
                    // Efetivado", 0}.
                    saida = new object[] { codigo + " - Crédito ou Débito Efetivado", 0 };
                    break;
                case "01":
                    // Example: tipoOcorrenciaACC240("01") returns 1 in element [1], so
                    // (int)saida[1] == 1 marks the debit as not done.
                    saida = new object[] { codigo + " - Insuficiência de Fundos - Débito não efetuado", 1 };
                    break;
                case "02":
                    // Severity is set case by case in this table, not by letter group, so a
                    // cancellation is flagged 1 just like a format error.
                    saida = new object[] { codigo + " - Crédito ou Débito Cancelado pelo Pagador/Credor", 1 };
                    break;
                case "03":
                    // Together with 00, BD, BE, BF and ZA, 03 is one of the six listed codes whose
                    // element [1] is 0. Every other listed code returns 1.
                    saida = new object[] { codigo + " - Débito Autorizado pela Agência - Efetuado", 0 };
                    break;
                // The H* codes reject a whole batch or file, so every one is flagged 1.
                case "HA":
                    saida = new object[] { codigo + " - Lote não aceito", 1 };
                    break;
                case "HB":
                    saida = new object[] { codigo + " - Inscrição da Empresa Inválida para o Contrato", 1 };
                    break;
                case "HC":
                    saida = new object[] { codigo + " - Convênio com a Empresa Inexistente/Inválido para o Contrato", 1 };
                    break;
                case "HD":
                    saida = new object[] { codigo + " - Agência/Conta Corrente da Empresa Inexistente/Inválido para o Contrato", 1 };
                    break;
                case "HE":
                    saida = new object[] { codigo + " - Tipo de Serviço Inválido para o Contrato", 1 };
                    break;
                case "HF":
                    saida = new object[] { codigo + " - Conta Corrente da Empresa com Saldo Insuficiente", 1 };
                    break;
                case "HG":
                    saida = new object[] { codigo + " - Lote de Serviço fora de Seqüência", 1 };
                    break;
                case "HH":
                    saida = new object[] { codigo + " - Lote de serviço inválido", 1 };
                    break;
                case "HI":
                    saida = new object[] { codigo + " - Arquivo não aceito", 1 };
                    break;
                case "HK":
                    saida = new object[] { codigo + " - Código remessa / retorno inválido", 1 };
                    break;
                case "HL":
                    saida = new object[] { codigo + " - Versão de layout inválido", 1 };
                    break;
                // HK, HL and HJ are not in alphabetical order. A switch on strings matches by
                // value, so the order of the case labels changes no result.
                case "HJ":
                    saida = new object[] { codigo + " - Tipo de registro inválido", 1 };
                    break;
                // HU and HV follow HJ. Codes that are not listed, such as HN, get the default "Sem
                // ocorrências" with severity 0.
                case "HU":
                    saida = new object[] { codigo + " - Número da parcela inválida", 1 };
                    break;
                case "HV":
                    saida = new object[] { codigo + " - Quantidade de parcela inválida", 1 };
                    break;
                // Like every label here, HM is matched by exact value. C# rejects duplicate case
                // labels, so each code has exactly one entry.
                case "HM":
                    saida = new object[] { codigo + " - Mutuário não identificado", 1 };
                    break;
                // The A* codes report invalid or missing detail fields, and all carry severity 1.
                case "AA":
                    // The A* block runs from AA to AZ without gaps, so every uppercase A-pair gets
                    // a specific message with severity 1.
                    saida = new object[] { codigo + " - Controle inválido", 1 };
                    break;
                case "AB":
                    saida = new object[] { codigo + " - Tipo de operação inválido", 1 };
                    break;
                case "AC":
                    saida = new object[] { codigo + " - Tipo de serviço inválido", 1 };
                    break;
                case "AD":
                    saida = new object[] { codigo + " - Forma de Lançamento inválida", 1 };
                    break;
                case "AE":
                    saida = new object[] { codigo + " - Tipo/Número de inscrição inválido", 1 };
                    break;
                case "AF":
                    saida = new object[] { codigo + " - Código de convênio inválido", 1 };
                    break;
                case "AG":
                    saida = new object[] { codigo + " - Agência/Conta corrente/DV inválido", 1 };
                    break;
                case "AH":
                    saida = new object[] { codigo + " - Número seqüencial do registro no lote inválido", 1 };
                    break;
                case "AI":
                    saida = new object[] { codigo + " - Código de segmento de detalhe inválido", 1 };
                    break;
                case "AJ":
                    saida = new object[] { codigo + " - Tipo de movimento inválido", 1 };
                    break;
                case "AK":
                    saida = new object[] { codigo + " - Código da câmara de compensação do banco favorecido/depositário inválido", 1 };
                    break;
                case "AL":
                    saida = new object[] { codigo + " - Código do banco favorecido ou depositário inválido", 1 };
                    break;
                case "AM":
                    saida = new object[] { codigo + " - Agência mantenedora da conta corrente do favorecido inválida", 1 };
                    break;
                case "AN":
                    saida = new object[] { codigo + " - Conta Corrente / DV do favorecido inválido", 1 };
                    break;
                case "AO":
                    saida = new object[] { codigo + " - Nome do favorecido não informado", 1 };
                    break;
                case "AP":
                    saida = new object[] { codigo + " - Data de lançamento inválido", 1 };
                    break;
                case "AQ":
                    saida = new object[] { codigo + " - Tipo/quantidade de moeda inválida", 1 };
                    break;
                case "AR":
                    saida = new object[] { codigo + " - Valor do lançamento inválido", 1 };
                    break;
                case "AS":
                    saida = new object[] { codigo + " - Aviso ao favorecido - identificação inválida", 1 };
                    break;
                case "AT":
                    saida = new object[] { codigo + " - Tipo/número de inscrição do favorecido inválido", 1 };
                    break;
                case "AU":
                    saida = new object[] { codigo + " - Logradouro do favorecido não informado", 1 };
                    break;
                case "AV":
                    saida = new object[] { codigo + " - Número do local do favorecido não informado", 1 };
                    break;
                case "AW":
                    saida = new object[] { codigo + " - Cidade do favorecido não informada", 1 };
                    break;
                case "AX":
                    saida = new object[] { codigo + " - CEP/complemento do favorecido inválido", 1 };
                    break;
                case "AY":
                    saida = new object[] { codigo + " - Sigla do Estado do Favorecido Inválido", 1 };
                    break;
                case "AZ":
                    saida = new object[] { codigo + " - Código/nome do banco depositário inválido", 1 };
                    break;
                // BA through BC keep the field-error pattern with severity 1 and continue the
                // AA..AZ run.
                case "BA":
                    saida = new object[] { codigo + " - Código/nome da agência depositária não informado", 1 };
                    break;
                case "BB":
                    saida = new object[] { codigo + " - Seu número inválido", 1 };
                    break;
                case "BC":
                    saida = new object[] { codigo + " - Nosso número inválido", 1 };
                    break;
                // BD, BE and BF are confirmations and carry 0.
                case "BD":
                    // Example: "BD" returns {"BD - Inclusão efetuada com sucesso", 0}, so a
                    // successful inclusion does not raise the severity flag.
                    saida = new object[] { codigo + " - Inclusão efetuada com sucesso", 0 };
                    break;
                case "BE":
                    saida = new object[] { codigo + " - Alteração efetuada com sucesso", 0 };
                    break;
                case "BF":
                    saida = new object[] { codigo + " - Exclusão efetuada com sucesso", 0 };
                    break;
                // BG goes back to severity 1 right after the BD..BF confirmations. The flag
                // follows each case, not the letter.
                case "BG":
                    saida = new object[] { codigo + " - Agência/conta impedida legalmente", 1 };
                    break;
                // BL is the only other B* code listed, so BH to BK fall to the default.
                case "BL":
                    saida = new object[] { codigo + " - Valor da parcela inválida", 1 };
                    break;
                // The C* codes report barcode or amount fields, all flagged 1.
                case "CA":
                    // CA to CE each name one part of a barcode, while CQ near the end covers the
                    // barcode as a whole.
                    saida = new object[] { codigo + " - Código de barras - código do banco inválido", 1 };
                    break;
                case "CB":
                    saida = new object[] { codigo + " - Código de barras - código da moeda inválida", 1 };
                    break;
                case "CC":
                    saida = new object[] { codigo + " - Código de barras - dígito verificador geral inválido", 1 };
                    break;
                case "CD":
                    saida = new object[] { codigo + " - Código de barras - valor do título inválido", 1 };
                    break;
                case "CE":
                    saida = new object[] { codigo + " - Código de barras - campo livre inválido", 1 };
                    break;
                case "CF":
                    // CF to CP cover document amounts, deductions and additions, all with severity
                    // 1.
                    saida = new object[] { codigo + " - Valor do documento inválido", 1 };
                    break;
                case "CG":
                    saida = new object[] { codigo + " - Valor do abatimento inválido", 1 };
                    break;
                case "CH":
                    saida = new object[] { codigo + " - Valor do desconto inválido", 1 };
                    break;
                case "CI":
                    saida = new object[] { codigo + " - Valor de mora inválido", 1 };
                    break;
                case "CJ":
                    saida = new object[] { codigo + " - Valor da multa inválido", 1 };
                    break;
                case "CK":
                    saida = new object[] { codigo + " - Valor do IR inválido", 1 };
                    break;
                case "CL":
                    saida = new object[] { codigo + " - Valor do ISS inválido", 1 };
                    break;
                case "CM":
                    saida = new object[] { codigo + " - Valor do IOF inválido", 1 };
                    break;
                case "CN":
                    saida = new object[] { codigo + " - Valor de outras deduções inválido", 1 };
                    break;
                case "CO":
                    saida = new object[] { codigo + " - Valor de outros acréscimos inválido", 1 };
                    break;
                case "CP":
                    saida = new object[] { codigo + " - Valor do INSS inválido", 1 };
                    break;
                case "CQ":
                    saida = new object[] { codigo + " - Código de barras inválido", 1 };
                    break;
                // The T* codes report batch totals or missing trailers.
                case "TA":
                    // TA names a batch totals mismatch. TB and TC report a missing trailer, and
                    // each is flagged 1.
                    saida = new object[] { codigo + " - Lote não aceito - totais de lote com diferença", 1 };
                    break;
                case "TB":
                    saida = new object[] { codigo + " - Lote sem trailler", 1 };
                    break;
                case "TC":
                    saida = new object[] { codigo + " - Lote de Arquivo sem trailler", 1 };
                    break;
                case "YA":
                    // The Y* codes cover title lookup and optional-record checks, and YA to YF are
                    // all flagged 1.
                    saida = new object[] { codigo + " - Título não encontrado", 1 };
                    break;
                case "YB":
                    saida = new object[] { codigo + " - Identificador registro opcional inválido", 1 };
                    break;
                case "YC":
                    saida = new object[] { codigo + " - Código padrão inválido", 1 };
                    break;
                case "YD":
                    saida = new object[] { codigo + " - Código de ocorrência inválido", 1 };
                    break;
                case "YE":
                    saida = new object[] { codigo + " - Complemento de ocorrência inválido", 1 };
                    break;
                case "YF":
                    saida = new object[] { codigo + " - Alegação já informada", 1 };
                    break;
                // ZA is informational, so it does not raise the severity flag.
                case "ZA":
                    // ZA is the only Z* code listed, so any other Z* pair goes to the default.
                    saida = new object[] { codigo + " - Agência/conta do favorecido substituída", 0 };
                    break;
                // An unknown code returns a message without the code prefix, and severity 0. It is
                // therefore never flagged as an error and is indistinguishable from a line with no
                // occurrence.
                default:
                    // "ZZ", "" and "01 " all return {"Sem ocorrências", 0}. Element [0] has no
                    // code prefix here, so the code cannot be read back from the message.
                    saida = new object[] { "Sem ocorrências", 0 };
                    break;
            }

            // Every branch, including the default, assigns saida, so its initial null is never
            // returned and callers can index [0] and [1] without a null check.
            return saida;
        }
    }
}
