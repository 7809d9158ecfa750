/*
 * Converts the SYSTEM VoIP settings into a flat byte payload of type 1668 and rebuilds them from
 * such a payload, and it also starts the comma-separated EPA config string with a fixed prefix.
 * GetPayloadData reads the backing object _VoipSettingsSYSTEM: it first sizes a buffer from every
 * field, then writes the fields into it in one fixed order. SetPayloadData walks a received buffer
 * in that same order and assigns each value through the class's properties. Numbers go through
 * BitConverter in the host byte order, single-byte settings are copied raw, and each string
 * travels as a nested payload built by C1Packet. The writer's size sum, the writer's order and the
 * reader's order must stay in step, because changing one without the other two shifts every later
 * offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// SYSTEM部分の生成と解析を行うクラスです。
    /// </summary>
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// CVoipSettingsSYSTEMの情報をEPA通知用メッセージの封緘部に格納するデータへ変換する
        /// </summary>
        /// <param name="payload">格納するデータ</param>
        /// <returns>データへの変換の成否</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // ret stays true unless a step below throws, so the caller learns only success or
            // failure and not which field failed.
            bool ret = true;
            // The out parameter is set up before the try block, so the caller gets a payload of
            // type 1668 even when serialization fails. 1668 is also the type SetPayloadData
            // requires before it parses anything.
            C1Packet.InitPayload(out payload, 1668, 2);
            try
            {
                // Each string is wrapped into its own nested payload up front so its byte length
                // is known for the size sum. The same nine objects are later copied into the
                // buffer, so the sum and the index advances both take their lengths from one
                // source.
                C1Packet.SPayload userDomain = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN, 0);
                C1Packet.SPayload secondaryUserDomain = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN, 0);
                C1Packet.SPayload registrarAddress = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS, 0);
                C1Packet.SPayload outboundProxyAddress = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS, 0);
                C1Packet.SPayload sdpFileName = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME, 0);
                C1Packet.SPayload digitMapFileName = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME, 0);
                C1Packet.SPayload secondaryRegistrarAddress = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS, 0);
                C1Packet.SPayload secondaryOutboundProxyAddress = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS, 0);
                // The label is the ninth string, and it is written at the very end of the buffer,
                // after the ID.
                C1Packet.SPayload label = C1Packet.CreateStringPayload(_VoipSettingsSYSTEM.Label, 0);

                // index is the write offset into the buffer. Every write below advances it by the
                // bytes that write copied, so after the last field it equals payloadLength when
                // the sum is right.
                uint index = 0;
                // The size is the nine string payload lengths plus 111 fixed bytes: 16 two-byte
                // values (32), two four-byte values (8) and 71 single bytes, 55 of which form the
                // debug and logging block. For example, strings whose lengths total 90 give a
                // 201-byte buffer. The terms follow write order. A sum that is too small makes a
                // later write throw, which returns false; one that is too large leaves trailing
                // zero bytes.
                uint payloadLength = (uint)(sizeof(ushort) + sizeof(ushort)
                    + userDomain.Header.PayloadLength
                    + sizeof(ushort)
                    + sizeof(ushort)
                    + secondaryUserDomain.Header.PayloadLength
                    + registrarAddress.Header.PayloadLength
                    + sizeof(ushort)
                    + outboundProxyAddress.Header.PayloadLength
                    + sizeof(ushort)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(ushort)
                    + sizeof(ushort)
                    + sizeof(uint)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(ushort)
                    + sizeof(ushort)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sdpFileName.Header.PayloadLength
                    + digitMapFileName.Header.PayloadLength
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + secondaryRegistrarAddress.Header.PayloadLength
                    + sizeof(ushort)
                    + secondaryOutboundProxyAddress.Header.PayloadLength
                    + sizeof(ushort)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(ushort)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(ushort)
                    + sizeof(ushort)
                    + sizeof(ushort)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(uint)
                    + label.Header.PayloadLength);

                // A new array starts zero-filled, so any bytes the writes below do not reach stay
                // zero.
                payload.Payload = new byte[payloadLength];

                // BitConverter.GetBytes uses the host's byte order, which puts the low byte first
                // on little-endian hardware. SetPayloadData reads with BitConverter as well, so
                // both sides agree only when they run with the same byte order.
                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                // The nested string payload is copied whole, and index then moves by the length
                // its header reports. PayloadToByteArray has to yield exactly that many bytes, or
                // later fields overlap or leave gaps.
                C1Packet.PayloadToByteArray(userDomain).CopyTo(payload.Payload, (int)index);
                index += userDomain.Header.PayloadLength;

                // The secondary stack ports come after the primary user domain rather than next to
                // the primary ports, and the reader expects exactly this interleaving.
                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                C1Packet.PayloadToByteArray(secondaryUserDomain).CopyTo(payload.Payload, (int)index);
                index += secondaryUserDomain.Header.PayloadLength;

                C1Packet.PayloadToByteArray(registrarAddress).CopyTo(payload.Payload, (int)index);
                index += registrarAddress.Header.PayloadLength;

                // The registrar port follows its address string, and the outbound proxy uses the
                // same address-then-port pairing.
                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                C1Packet.PayloadToByteArray(outboundProxyAddress).CopyTo(payload.Payload, (int)index);
                index += outboundProxyAddress.Header.PayloadLength;

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                // Single-byte settings are stored directly, one byte each with a post-increment of
                // index and no conversion.
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE;

                // Registration expiry and refer timeout take two bytes each, while the dial tone
                // duration after them takes four. Each advance must match the width BitConverter
                // produced for that field, or every later offset shifts.
                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC).CopyTo(payload.Payload, (int)index);
                index += sizeof(uint);

                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE;

                // The two session timer values are two bytes each and sit between the two groups
                // of single-byte flags.
                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER;

                // The SDP and digit map file names come after the three single-byte flags and
                // before the 55-byte logging block.
                C1Packet.PayloadToByteArray(sdpFileName).CopyTo(payload.Payload, (int)index);
                index += sdpFileName.Header.PayloadLength;

                C1Packet.PayloadToByteArray(digitMapFileName).CopyTo(payload.Payload, (int)index);
                index += digitMapFileName.Header.PayloadLength;

                // These 55 bytes, the debug level followed by 54 logging flags, are written in a
                // fixed order that SetPayloadData mirrors field by field. They match the long run
                // of single-byte terms in the size sum.
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RA;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS;

                // The secondary registrar and outbound proxy addresses come after the logging
                // block, although their primary counterparts sit near the start, so the layout is
                // not grouped by primary and secondary.
                C1Packet.PayloadToByteArray(secondaryRegistrarAddress).CopyTo(payload.Payload, (int)index);
                index += secondaryRegistrarAddress.Header.PayloadLength;

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                C1Packet.PayloadToByteArray(secondaryOutboundProxyAddress).CopyTo(payload.Payload, (int)index);
                index += secondaryOutboundProxyAddress.Header.PayloadLength;

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                // The two digit map timers are single bytes, but the start timeout that follows
                // takes two bytes.
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER;

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                // Five one-byte settings follow in a row: secondary enable, then the SIP and RTP
                // tagging and priority values.
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY;

                // RTP start port, RTP range and VoIP VLAN ID are three consecutive two-byte
                // values.
                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_RTP_RANGE).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID).CopyTo(payload.Payload, (int)index);
                index += sizeof(ushort);

                // The two proxy enable bytes come just before the ID.
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE;
                payload.Payload[index++] = _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE;

                // The ID takes four bytes. SetPayloadData may decline to apply it, but it still
                // steps over these four bytes.
                BitConverter.GetBytes(_VoipSettingsSYSTEM.ID).CopyTo(payload.Payload, (int)index);
                index += sizeof(uint);

                // The label is the final field, so after this copy index should equal the buffer
                // length.
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, (int)index);
                index += label.Header.PayloadLength;

                // This runs only after every field is in place, so it sees the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from a wrap or a write lands here, such as an out-of-range offset.
                // payload is not reset, so callers must check the return value before using it.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// EPA通知用メッセージ（CVoipSettingsSYSTEM）の封緘部を解析し、CVoipSettingsSYSTEMの情報を復元する
        /// </summary>
        /// <param name="payload">解析元の封緘データ</param>
        /// <param name="isCopy">isCopyがtrue=自身のIDを保持する、false=payload内のIDに上書きする</param>
        /// <param name="sendNotifications">通知送信フラグ。true=送信有効、false=送信無効（解析途中のため）</param>
        /// <returns>解析の成否</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Same convention as GetPayloadData: the result is true unless the type check fails or
            // parsing throws.
            bool ret = true;
            // Only a payload of type 1668, the type GetPayloadData produces, is parsed. Any other
            // type returns false before a single property is touched.
            if (payload.Header.PayloadType == 1668)
            {

                try
                {
                    // When sendNotifications is false, _SendNotification is cleared for the length
                    // of the parse. It is set back to true with one VoipSettingsSYSTEM change
                    // announced at the end, or set to true in the catch if parsing fails.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    // index is the read offset. Each read advances it by the size GetPayloadData
                    // wrote for that field, so reads must follow the write order exactly.
                    uint index = 0;
                    // ToUInt16 throws if fewer than two bytes remain at index, which sends control
                    // to the catch. A truncated buffer therefore fails partway, with the earlier
                    // properties already assigned.
                    SYSTEM_STACK_TCP_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_STACK_UDP_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    // ByteArrayToPayload takes index by reference and moves it past the nested
                    // string payload itself. That is why no manual advance follows here, unlike
                    // the fixed-size fields.
                    C1Packet.SPayload userdomainPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested payload's bytes are decoded as UTF-8 into the property.
                    SYSTEM_USER_DOMAIN = Encoding.UTF8.GetString(userdomainPayload.Payload);

                    SYSTEM_SECONDARY_STACK_TCP_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_SECONDARY_STACK_UDP_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    C1Packet.SPayload secuserdomainPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEM_SECONDARY_USER_DOMAIN = Encoding.UTF8.GetString(secuserdomainPayload.Payload);

                    C1Packet.SPayload registraraddressPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEM_REGISTRAR_ADDRESS = Encoding.UTF8.GetString(registraraddressPayload.Payload);

                    SYSTEM_REGISTRAR_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    // The outbound proxy address is read as a nested payload and its port as a
                    // two-byte value, in the same order the writer used.
                    C1Packet.SPayload outboundPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEM_OUTBOUND_PROXY_ADDRESS = Encoding.UTF8.GetString(outboundPPayload.Payload);

                    SYSTEM_OUTBOUND_PROXY_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    // These fields are one byte each, read with a post-increment. Reading past the
                    // end throws IndexOutOfRangeException, which the catch handles.
                    SYSTEM_TRANSPORT_TYPE = payload.Payload[index++];
                    SYSTEM_SECONDARY_TRANSPORT_TYPE = payload.Payload[index++];

                    SYSTEM_REGISTRATION_EXPIRE_INSEC = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_REFER_TIMEOUT_INMSEC = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    // The dial tone duration is the only four-byte value before the ID, matching
                    // the sizeof(uint) step on the writing side.
                    SYSTEM_DIALTONE_DURATION_INMSEC = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);
                    
                    SYSTEM_DTMF_RELAY = payload.Payload[index++];
                    SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = payload.Payload[index++];

                    // Both session timer values are two-byte reads. Swapping them with each other
                    // on one side only would exchange their values without any error.
                    SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_SESSION_TIMER_SESSION_EXPIRES = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_SEND_OLD_HOLD_FORMAT = payload.Payload[index++];
                    SYSTEM_ADD_UPDATE_SUPPORT = payload.Payload[index++];
                    SYSTEM_AUTO_ANSWER = payload.Payload[index++];

                    // Each file name is read as its own nested payload, and the ref index lands on
                    // the first byte of the next one.
                    C1Packet.SPayload sdpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEM_SDP_FILENAME = Encoding.UTF8.GetString(sdpPayload.Payload);

                    C1Packet.SPayload digitmapPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEM_DIGIT_MAP_FILENAME = Encoding.UTF8.GetString(digitmapPayload.Payload);

                    // Reads the 55-byte debug and logging block in the order GetPayloadData wrote
                    // it. Moving one line here without its writer counterpart silently swaps two
                    // settings' values instead of failing.
                    SYSTEM_DEBUG_LEVEL = payload.Payload[index++];
                    SYSTEM_LOG_SOCKET = payload.Payload[index++];
                    SYSTEM_LOG_THREAD = payload.Payload[index++];
                    SYSTEM_LOG_MUTEX = payload.Payload[index++];
                    SYSTEM_LOG_SEMA4 = payload.Payload[index++];
                    SYSTEM_LOG_LOCK = payload.Payload[index++];
                    SYSTEM_LOG_MEMORY = payload.Payload[index++];
                    SYSTEM_LOG_TIMER = payload.Payload[index++];
                    SYSTEM_LOG_QUEUE = payload.Payload[index++];
                    SYSTEM_LOG_SELECT = payload.Payload[index++];
                    SYSTEM_LOG_CLOCK = payload.Payload[index++];
                    SYSTEM_LOG_TIMESTAMP = payload.Payload[index++];
                    SYSTEM_LOG_IPP_UTIL = payload.Payload[index++];
                    SYSTEM_LOG_IPP_USERAPP = payload.Payload[index++];
                    SYSTEM_LOG_IPP_CALLCON = payload.Payload[index++];
                    SYSTEM_LOG_IPP_MDM = payload.Payload[index++];
                    SYSTEM_LOG_IPP_MDMCONT = payload.Payload[index++];
                    SYSTEM_LOG_IPP_SIPCONT = payload.Payload[index++];
                    SYSTEM_LOG_RPOOL = payload.Payload[index++];
                    SYSTEM_LOG_RA = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CALL = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_TRANSACTION = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_MESSAGE = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_TRANSPORT = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_PARSER = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_STACK = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_MSGBUILDER = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_AUTHENTICATOR = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_REGCLIENT = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_SUBSCRIPTION = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_COMPARTMENT = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_TRANSMITTER = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_ADS_RLIST = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_ADS_RA = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_ADS_RPOOL = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_ADS_HASH = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_ADS_PQUEUE = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_MUTEX = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_LOCK = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_MEMORY = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_THREAD = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_QUEUE = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_TIMER = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_CLOCK = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_TM = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_SOCKET = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_PORTRANGE = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_SELECT = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_HOST = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_TLS = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE_ARES = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_CORE = payload.Payload[index++];
                    SYSTEM_LOG_RVSIP_ADS = payload.Payload[index++];

                    // The secondary registrar and outbound proxy addresses follow the logging
                    // block, mirroring their position in the writer.
                    C1Packet.SPayload secregisraraddressPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEM_SECONDARY_REGISTRAR_ADDRESS = Encoding.UTF8.GetString(secregisraraddressPayload.Payload);

                    SYSTEM_SECONDARY_REGISTRAR_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    C1Packet.SPayload outboundSecPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = Encoding.UTF8.GetString(outboundSecPayload.Payload);

                    SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_DIGIT_MAP_SHORT_TIMER = payload.Payload[index++];
                    SYSTEM_DIGIT_MAP_LONGTIMER = payload.Payload[index++];

                    // The start timeout takes two bytes after the two one-byte digit map timers.
                    SYSTEM_DIGIT_MAP_START_TIMEOUT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_SECONDARY_ENABLE = payload.Payload[index++];
                    SYSTEM_SIP_DSCP_PACKET_TAGGING = payload.Payload[index++];
                    SYSTEM_SIP_VLAN_PRIORITY = payload.Payload[index++];
                    SYSTEM_RTP_DSCP_PACKET_TAGGING = payload.Payload[index++];
                    SYSTEM_RTP_VLAN_PRIORITY = payload.Payload[index++];

                    // RTP start port, RTP range and VLAN ID are read as three two-byte values in
                    // writer order.
                    SYSTEM_RTP_START_PORT = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_RTP_RANGE = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_VOIP_VLAN_ID = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    SYSTEM_OBP_ENABLE = payload.Payload[index++];
                    SYSTEM_SECONDARY_OBPENABLE = payload.Payload[index++];

                    // With isCopy true the object keeps its own ID and takes only the other
                    // settings from the payload. With false the payload's ID replaces the current
                    // one.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    // The advance sits outside the if so the label is read from the right offset
                    // in both cases. Moving it inside would make a copy read the ID bytes as the
                    // start of the label.
                    index += sizeof(uint);

                    // The label is the last field, and bytes left after it are not read.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(labelPayload.Payload);

                    // Restores notifications and raises one aggregate change for
                    // "VoipSettingsSYSTEM" only when they were suppressed. In the default case
                    // nothing extra is raised here.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipSettingsSYSTEM");
                    }
                }
                catch
                {
                    // The flag is forced back to true on failure whether or not it was cleared,
                    // and no aggregate change is raised. Properties assigned before the failure
                    // keep their new values, so the object may hold a mix of old and new settings.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                // On a wrong payload type the method returns false and no property changes.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// EPA Config String生成
        /// </summary>
        /// <param name="configString">Config String</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,<ID>," with a trailing comma; for example, ID 42 gives "1,42,".
            // It passes the prefix to the two-argument overload along with configString, which
            // gets the result by reference.
            string conf = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(conf, ref configString);
        }
    }
}
