/*
 * Extends IRCommand with the group a command acts on: a numeric ID and type, a name and a
 * CLocationID, each readable and settable.
 */
namespace RenneMex
{
    /// <summary>
    /// Interface to a Group command.
    /// </summary>
    public interface ISingleOperandGroupCommand : IRCommand
    {

        #region Properties
        uint GroupID
        {
            get;
            set;
        }

        uint GroupType
        {
            get;
            set;
        }

        string GroupName
        {
            get;
            set;
        }

        CLocationID LocationID
        {
            get;
            set;
        }
        #endregion
    }
}
