/*
 * Declares callback signatures for a deleted local firmware file and for downloaded firmware info.
 */
using ChatModel.Model;

namespace ChatBusinessLayer.Repository
{
    public delegate void LocalFirmwareDeletedHandler(string file);
    public delegate void LocalFirmwareDownloadedHandler(FirmwareInfo fw);
}
