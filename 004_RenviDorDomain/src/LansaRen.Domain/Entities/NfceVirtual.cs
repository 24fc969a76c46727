/*
 * A mutable state record with no logic: string identifiers and settings, an int sequence counter,
 * a start and end DateTime, four boolean flags, two double-typed numbers, a QR code size index and
 * three printer and token strings. The repository and service interfaces for this type read it
 * whole through a parameterless Get and write it back through UpdateNfceVirtual, so a caller
 * usually gets the record, changes fields, then updates.
 */
namespace LansaRen.Domain.Entities
{
    using System;

    public class NfceVirtual
    {
        public int Id { get; set; }
        public string IdentificacaoWebService { get; set; }
        public string EstadoWebService { get; set; }
        public int IdentificacaoDoAmbiente { get; set; }

        public string IdentificacaoIdToken { get; set; }

        public string IdentificacaoCsc { get; set; }

        public string LicencaDll { get; set; }

        public string CnpjSoftwareHouseSat { get; set; }
        public string CnpjClienteSat { get; set; }
        public string SerialSat { get; set; }
        public string AssinaturaAplicativoComercialSat { get; set; }
        public int NrSequencialCoo { get; set; }

        /// <summary>
        /// DateTime is a value type, so both fields hold DateTime.MinValue until they are set.
        /// </summary>
        public DateTime Datahorainicio { get; set; }
        public DateTime Datahorafim { get; set; }
        public bool EstadoDaJornada { get; set; }
        public bool PeriodoDaJornada { get; set; }
        public bool PermissaoDeInicioDeDia { get; set; }
        public bool EstadoDoCupomTipoCupom { get; set; }
        /// <summary>
        /// These are doubles, like NFCe.Numero, so whole numbers stay exact only up to 2^53.
        /// </summary>
        public Double NrNfce { get; set; }
        public Double NrNfceCancelamento { get; set; }
        /// <summary>
        /// O tamanho mínimo recomendado é de 23 mm e o tamanho máximo é de 42 mm.
        /// Índices referentes a tamanho do qrcode:
        /// 1–Menor(Mínimo)
        /// 2–Menor
        /// 3–Normal(Default)
        /// 4–Grande
        /// 5–Maior(Máximo)
        /// </summary>
        public int TamanhoQrCode { get; set; }

        /// <summary>
        /// These have the same names and types as properties of NFCe, but they are stored
        /// separately and nothing in this class keeps the two in step.
        /// </summary>
        public string Impressora { get; set; }
        public string Token { get; set; }
        public string CodigoCSC { get; set; }
    }
}
