using System;

namespace AlmeLia
{
    public class CUPLOADCmd
    {
        #region Byvariabler

        private CUPLOAD _UPLOAD = new CUPLOAD();

        #endregion

        #region Konstruktører

        /// <summary>
        /// Default konstruktør til CUPLOADCmd klassen
        /// </summary>
        public CUPLOADCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Kopi konstruktør til CUPLOADCmd klassen
        /// </summary>
        /// <param name="uploadcmd">CUPLOADCmd objekt som der ønskes kopieret</param>
        public CUPLOADCmd(CUPLOADCmd uploadcmd)
            : this()
        {
            // The chained default constructor runs SetDefaultValues first, and then the source's
            // values replace them; a null source throws NullReferenceException.
            SetValues(uploadcmd);
        }

        /// <summary>
		/// Destruktor til CUPLOADCmd klassen
		/// </summary>
		~CUPLOADCmd()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// CUPLOAD egenskab
        /// </summary>
        public CUPLOAD UPLOAD
        {
            get { return _UPLOAD; }
            // A null value is accepted here, and later calls through UPLOAD then throw
            // NullReferenceException.
            set { _UPLOAD = value; }
        }

        #endregion

        #region Metoder

        /// <summary>
        /// Metoden initiere modtageren med standardværdier for tilhørende kommando.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            UPLOAD.SetDefaultValues();
            // The ID is set after CUPLOAD's own defaults so that call cannot overwrite it.
            UPLOAD.ID = 1;
        }

        /// <summary>
        /// Metoden går igennem modtagerens værdier til tilhørende kommando og kontrollerer deres integritet/gyldighed.
        /// </summary>
        /// <returns>Returnere "True" hvis samtlige modtagerens værdier er inden for gyldigheds områder. Hvis en kontrol fejler returneres "False".</returns>
        public virtual bool IsValid()
        {
            bool valid = true;

            return valid;
        }

        /// <summary>
        /// Metoden modtager et CUPLOADCmd objekt hvormed modtagerens egenskaber indstilles/initieres.
        /// </summary>
        /// <param name="uploadcmd">CUPLOADCmd objekt hvis egenskaber ønskes kopieret over til modtageren.</param>
        public void SetValues(CUPLOADCmd uploadcmd)
        {
            // A new CUPLOAD is built from the source's instead of reusing the source's reference.
            UPLOAD = new CUPLOAD(uploadcmd.UPLOAD);
        }

        /// <summary>
        /// Metoden sammenligner modtageren med et CUPLOADCmd objekt og returnere "True" hvis deres egenskaber er ens.
        /// </summary>
        /// <param name="other">CUPLOADCmd objekt som De to objekter skal sammenlignes med.</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Only the wrapped CUPLOAD is compared; null or any other type gives false.
            return other is CUPLOADCmd && _UPLOAD.Equals(((CUPLOADCmd)other)._UPLOAD);
        }

        /// <summary>
        /// Denne metode er konstrueret med henblik på FxCop opfyldelse
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Metoden generere et pakkeobjekt indeholdende de i modtageren definerede værdier til tilhørende kommando.
        /// </summary>
        /// <returns></returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            //Add packet header
            C1Packet.InitPacket(out packet, 14, 2);

            //Add payload
            C1Packet.SPayload uploadPLD_tmp;
            UPLOAD.GetPayloadData(out uploadPLD_tmp);
            uint packetPos = 0;
            // The buffer is sized from the payload header's PayloadLength and filled from offset
            // 0, so the serialised payload must fit in that many bytes or CopyTo throws.
            packet.Payload.Payload = new byte[(Int32)uploadPLD_tmp.Header.PayloadLength];
            C1Packet.PayloadToByteArray(uploadPLD_tmp).CopyTo(packet.Payload.Payload, packetPos);

            packetPos += uploadPLD_tmp.Header.PayloadLength;

            //Update packet header with packet length
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }


        /// <summary>
        /// Metoden indstiller modtagerens egenskaber ud fra et parameter indgav pakkeobjekt.
        /// </summary>
        /// <param name="packet">Pakkeobjekt som behandles til modtagerens egenskaber.</param>
        /// <returns></returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool rc = true;
            // Only payload type 14, the same type GetPacketData writes, is accepted; any other
            // type returns false and leaves UPLOAD untouched.
            if (packet.Payload.Header.PayloadType == 14)
            {
                try
                {
                    uint packetPos = 0;
                    //UPLOAD
                    C1Packet.SPayload uploadPLD_tmp = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetPos);
                    // Any exception from parsing or from SetPayloadData is caught here, so a short
                    // or malformed byte array gives false instead of an exception.
                    UPLOAD.SetPayloadData(uploadPLD_tmp, false, true);
                }
                catch
                {
                    rc = false;
                }

            }
            else
            {
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Metoden indstiller et streng med toast-timpprotokol kommandoens type/ident. Det er id-nummeret på den givne kommando.
        /// </summary>
        /// <param name="commandType">Type/ident på den pågældende toast-timp kommando.</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The type string 14 matches the payload type used in the packet methods.
            commandType = 14.ToString();
        }


        /// <summary>
        /// Metoden indstiller længden på den pågældende kommando til et henvist argument. Den pågældende kommandos længde angiver antal datafelter i kommandoen.
        /// </summary>
        /// <param name="payloadLength">Antal datafelter i kommandoen.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            UPLOAD.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Metoden returnere en kommandos datafelter i en streng ud fra en given kommando. Kommandoen er en instans af modtagerens egne datafelter.
        /// </summary>
        /// <param name="payload">Streng hvori kommandoens datafelter indsættes i</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The string is emptied first, so any text passed in is dropped before CUPLOAD writes
            // to it.
            payload = string.Empty;
            UPLOAD.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Metoden indstiller datafelterne på en henvist kommando ud fra en streng med kommandoens datafelter.
        /// </summary>
        /// <param name="payload">Streng med givne kommandos datafelter</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            UPLOAD.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Metoden sammenligner indgave objekt med modtageren egen CUPLOAD objekt.
        /// </summary>
        /// <param name="other">CUPLOAD objekt der ønskes sammenlignet med modtageren egen CUPLOAD objekt.</param>
        /// <returns>Returnere "True" hvis sammenligningen slår til.</returns>
        public bool UPLOADEquals(CUPLOAD other)
        {
            return _UPLOAD.Equals(other);
        }

        #endregion
    }
}
