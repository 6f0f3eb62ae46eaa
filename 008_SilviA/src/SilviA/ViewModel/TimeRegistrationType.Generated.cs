/*
 * Time registration categories numbered explicitly from 1 to 17, so the default value 0 matches no
 * member.
 */
namespace SilviA.ViewModel
{
    public enum TimeRegistrationType
    {
        /// <summary>
        /// Each value is set explicitly, so reordering members keeps every number unchanged.
        /// </summary>
        PROCESSING_E0 = 1,
        PROCESSING_ET = 2,
        TERRAINTRAVEL_E0 = 3,
        TERRAINTRAVEL_ET = 4,
        OTHER_WORK_E0 = 5,
        OTHER_WORK_ET = 6,
        ROADING_E0 = 7,
        ROADING_ET = 8,
        REPAIR_TIME = 9,
        WAITING_FOR_REPAIR = 10,
        MAINTENANCE = 11,
        TRAILER = 12,
        DISTURBANCE = 13,
        MEAL_BREAK = 14,
        UNPRODUCTIVE_TERRAIN_WORK = 15,
        OTHER_UNUTILIZEDTIME = 16,
        OTHER_DOWNTIME = 17,
    }
}
