/*
 * Numbers the messages of the contract parker card group, the group BusinessCase.ParkerCard (0x0D)
 * names. Values run from 0 to 18 without gaps. Requests and their data messages are named one
 * apart, e.g. RequestContractParkerCardData 10 and ContractParkerCardData 11.
 */
namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message numbers of the contract parker card management group.
    /// </summary>
    internal enum ParkerCardService
    {
        CreateContractParker = 0,
        ContractParkerCreated = 1,
        UpdateContractParker = 2,
        DeleteContractParker = 3,
        BlockContractParker = 4,
        UnblockContractParker = 5,
        SetContractParkerToSingleNeutral = 6,
        SetContractParkerToNeutral = 7,
        SetContractParkerToLost = 8,
        SetContractParkerToDefective = 9,
        RequestContractParkerCardData = 10,
        ContractParkerCardData = 11,
        RequestContractParkerCardList = 12,
        ContractParkerCardList = 13,
        SetContractParkerAllowedInCarPark = 14,
        DeleteContractParkerAllowedInCarPark = 15,
        SetContractParkerAllowedCarParks = 16,
        SetRechargeContractParker = 17,
        DeleteRechargeContractParker = 18
    }
}
