/// <summary>
/// Declares only ICID_COMPOSE, valued 1, and ICID_QUARTZ_FLY_PET, valued 2.
/// </summary>
public enum ItemClassID
{
    ICID_COMPOSE = 1,
    ICID_QUARTZ_FLY_PET = 2,
}
