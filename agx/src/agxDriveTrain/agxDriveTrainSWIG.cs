/*
 * Declares one public class, agxDriveTrainSWIG, that has no members.
 */
namespace agxDriveTrain{
public class agxDriveTrainSWIG {
}
}
