/*
 * Declares OrganisationTypes, a public class with no fields, properties or methods.
 */
namespace drone.user.pojo
{
  public class OrganisationTypes
  {
  }
}
