/*
 * Renders the life-saving rules section: a heading and intro text, then a banner that tells
 * readers to flip the cards, then a responsive grid with one FlippableCard per entry in cards.
 * Data flows from the cards list, built by its field initializer when the instance is created,
 * through the foreach in BuildRenderTree, and each item goes to a child component as its cardInfo
 * parameter. The component has no parameters or lifecycle overrides, so its output depends only on
 * the list's contents. The count of ten in the intro is literal text and is not tied to the list's
 * length.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using RenviZa.Shared.Dto;
using System.Collections.Generic;

namespace RenviZa.Shared
{
    public class LifeSavingTips : ComponentBase
    {
        /// <summary>
        /// Frames must be emitted in document order: each OpenElement is followed by its attributes
        /// before any content or child, and each CloseElement closes the innermost open element.
        /// Three elements are opened here (sequences 0, 3 and 7), and the three CloseElement calls
        /// at the end close them innermost first. The sequence numbers are fixed literals that the
        /// diff compares between renders to line up frames. New frames should get new literal
        /// numbers rather than reused or computed ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "lifeSavingTipsSection");
            builder.AddAttribute(2, "class", "row py-2 justify-content-center");

            // This is a centered half-width column: col-6 of 12 inside the justify-content-center
            // row. The intro, the banner and the whole card grid are confined to this width.
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-6");
            // Markup content is inserted as raw HTML without encoding, so the tags and escaped
            // quotes reach the page as written. Inside the p element the browser collapses the
            // newlines and runs of spaces into single spaces, so these sentences show as one
            // paragraph. Separate paragraphs would need separate elements.
            builder.AddMarkupContent(5, "<div><h2>10 Life-Saving Rules</h2>\n        <p class=\"lh-lg\">We have 10 Life-Saving Rules for you to know and live every day to Shield Your Future. \n\n        Use each rule to make safety decisions on the job.\n\n        They are actionable.  \n\n        They cover all work tasks. \n\n        The Rules are not optional nor negotiable.  \n\n        Everyone in our company is expected to understand and comply with our 10 Life-Saving Rules.  </p></div>\n");
            // This is a constant markup string, so its frame is identical on every render and the
            // diff leaves it untouched. The inline style fixes the banner text at 16px in white.
            builder.AddMarkupContent(6, "<div class=\"block-impact__quote brand--linkColor brand--head brand--beforeBackground brand--linkColor\" data-aos=\"fade-up\" data-aos-once=\"true\"><div class=\"fr-view\"><p><strong><span style=\"font-size:16px;color:rgb(255, 255, 255);\"> Learn what is involved in each of these rules by flipping each card.</span></strong></p></div></div>\n        \n        ");

            // Grid classes give one card per row on small screens and three per row from the md
            // breakpoint, with g-4 gutters. With ten cards that makes four rows at md and wider:
            // 3, 3, 3, then 1.
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "row row-cols-1 row-cols-md-3 g-4");
            // The animation settings apply to the grid as a whole, not to each card: a zoom-in
            // fade with ease-in-back easing, a 300 ms delay and zero offset. The Video component
            // uses the same values.
            builder.AddAttribute(9, "data-aos", "fade-zoom-in");
            builder.AddAttribute(10, "data-aos-easing", "ease-in-back");
            builder.AddAttribute(11, "data-aos-delay", "300");
            builder.AddAttribute(12, "data-aos-offset", "0");
            // The loop walks cards in list order, so card order on the page follows the list. An
            // empty list leaves the grid div empty, and a null list throws here because foreach
            // dereferences it. Every pass reuses sequence numbers 13 and 14, and with no key the
            // diff matches cards by position. Inserting an entry at the front therefore updates
            // the parameters of every following card instead of adding a single one.
            foreach (CardInformation card in cards)
            {
                // OpenComponent must be followed by its attributes and then closed by
                // CloseComponent before the next iteration opens another card.
                builder.OpenComponent<FlippableCard>(13);
                // CardInformation is a class, so the child receives a reference to the same
                // instance held in cards, not a copy. The attribute name must match a parameter
                // property on FlippableCard, or rendering throws.
                builder.AddAttribute(14, "cardInfo", card);
                builder.CloseComponent();
            }
            // This closes the grid opened at sequence 7, and the next two calls close the col-6
            // column (sequence 3) and the outer section (sequence 0). Dropping or reordering any
            // of them would unbalance the tree or nest later siblings inside this section.
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The ten rules, one CardInformation each, in display order. As an instance field
        /// initializer it builds a fresh list for every LifeSavingTips instance before the first
        /// render. It is a public field rather than a [Parameter], so a parent cannot set it
        /// through attributes. Code holding the instance can change it, but the page reflects that
        /// only after a re-render such as StateHasChanged. Adding or removing entries leaves the
        /// intro heading unchanged, because the heading states the count as text.
        /// </summary>
        public List<CardInformation> cards = new List<CardInformation>()
        {
            new CardInformation()
            {
                // FlippedContent holds an HTML fragment in the first four entries and plain text
                // laid out with newlines and indentation in the last six. All of them are verbatim
                // strings, so the leading spaces and line breaks are part of each value. Entities
                // such as &amp; and &nbsp; stay in the string as written. How the title, content
                // and image path are displayed is decided by the card component that receives
                // them. The ImagePath values are relative paths under assets/.
                FlippedContent = @" <div>
                                                                                                                        <p><strong ><span >PROTECT AGAINST FALLS &amp; DROPPED OBJECTS</span></strong></p>
                                                                                                                        <p><span>Preventing falls and dropped objects is essential when working at height.</span></p>
                                                                                                                        <p><span><br /></span></p>
                                                                                                                        <p><span><em><strong>When working at height you must:</strong></em></span></p>
                                                                                                                        <ul>
                                                                                                                            <li><span>Plan work to prevent exposure to falls and falling objects.</span></li>
                                                                                                                            <li><span>Wear fall protection when exposed to any potential fall of 4’ or more.</span></li>
                                                                                                                            <li><span>Only tie off to approved anchor points.</span></li>
                                                                                                                            <li><span>Maintain control when stationary and keep three points of contact while ascending and descending ladders.</span></li>
                                                                                                                            <li><span>Use proper ladders that are in good condition.</span></li>
                                                                                                                            <li><span>Barricade beneath your work areas before starting work.</span></li>
                                                                                                                            <li><span>Secure tools, parts, and objects.</span></li>
                                                                                                                            <li><span>All openings in walkways and working platforms must have a hard barricade.</span></li>
                                                                                                                        </ul>
                                                                                                                    </div>",
                FlippedTitle = "Protect Against Falls and Dropped",
                ImagePath = "assets/fallsdroppedobjects.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"<div>
     <p><span>Verify equipment is prepared to operate without leaks before introducing hydrocarbons, toxics, steam, and other chemicals. <br/></span></p>
                                                                                                                        <p><br/></p>
                                                                                                                        <p><span><em><strong>When removing equipment from service:</strong></em></span></p>
                                                                                                                        <p><span>Label and document changes to bleeder and valve positions that are left unattended and could lead to a loss of containment. <br/><br/></span></p>
                                                                                                                        <p><span><em><strong>Before returning equipment to service you must:</strong></em></span></p>
                                                                                                                        <ul>
                                                                                                                            <li><span>Verify work has been completed and that flanges, threaded connections, and couplings are tight.&nbsp;</span></li>
                                                                                                                            <li><span>Ensure vents, drains and bleeders to the atmosphere are closed.&nbsp;</span></li>
                                                                                                                            <li><span>Confirm a leak test has been performed.&nbsp;</span></li>
                                                                                                                            <li><span>Confirm plugs, caps and blind flanges are installed.&nbsp;</span></li>
                                                                                                                            <li><span>Perform a redundant walk down to ensure system integrity – Walk The Line.<br/></span></li>
                                                                                                                        </ul>
    </div>",
                FlippedTitle = "Verify Line Up and Containment",
                ImagePath = "assets/lineupcontainment.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"<div> <p><span><em>Lock it, Tag it, Try it.</em> Energy isolation controls hazardous energy during servicing and maintenance of equipment. <br/></span></p>
                                                                                                                        <p><span><br/></span></p>
                                                                                                                        <p><span><em><strong>Before performing work involving hazardous energy you must:</strong></em></span></p>
                                                                                                                        <ul>
                                                                                                                            <li><span>Perform a joint job walk to identify all energy isolation points.&nbsp;</span></li>
                                                                                                                            <li><span>Verify all isolation devices, locks and tags are in place and correctly installed on the correct equipment.&nbsp;</span></li>
                                                                                                                            <li><span>Apply your personal lock to control and prevent the release of energy.&nbsp;</span></li>
                                                                                                                            <li><span>Physically test zero energy state in the field before starting work.&nbsp;</span></li>
                                                                                                                            <li><span>Assure operations observes all initial line breaks and openings.&nbsp;</span></li>
                                                                                                                            <li><span>Never alter or remove an isolation device, lock or tag without authorization.<br/></span></li>
                                                                                                                        </ul>
                                                                                                                    </div>
                                                                                                                </div>",
                FlippedTitle = "Control Hazardous Energy",
                ImagePath = "assets/hazardenergy.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"<div><p><span>Proper planning and execution of all lifts is critical when rigging and lifting any load with mechanical equipment regardless of size and complexity.</span></p>
                                                                                                                        <p><span><em><br />Examples of equipment include forklifts, mobile cranes, fixed cranes, hoists and other mechanical lifting devices. <br/></em>&nbsp;<br/></span></p>
                                                                                                                        <p><span><em><strong>When rigging and lifting a load you must:</strong></em></span></p>
                                                                                                                        <ul>
                                                                                                                            <li><span>Barricade <em>or use other means of control</em> to prevent unauthorized personnel from entering the lift area.&nbsp;</span></li>
                                                                                                                            <li><span>Control suspended loads (tag lines, poles, secondary lifting devices, etc.).&nbsp;</span></li>
                                                                                                                            <li><span>Never reach, walk or work under a suspended load – Do not enter barricaded areas unless authorized.&nbsp;</span></li>
                                                                                                                            <li><span>Inspect lifting equipment to ensure it is rated for the lift and in proper working condition.&nbsp;</span></li>
                                                                                                                            <li><span>Use only qualified personnel to signal, rig and operate lifting equipment. <br/></span></li>
                                                                                                                        </ul>
                                                                                                                    </div>",
                FlippedTitle = "Follow Safe Rigging and Lifting Practices",
                ImagePath = "assets/saferig.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"Operating cars, trucks, or industrial vehicles requires focusing on the task without distractions. 
 

While operating an industrial/motorized vehicle you must:

    Inspect the vehicle before use – circle for safety. 
    Wear your seat belt. 
    Avoid distractions while driving. 
    Never operate carelessly or fatigued. 
    Assess and ensure safe road conditions before driving. 
    Use qualified personnel to operate equipment. 
    Identify and maintain safe distances from overhead power lines. 
    Use spotters near live equipment, in congested areas, or in areas with limited visibility.",
                FlippedTitle = "Operate Vehicles and Equipment Safely",
                ImagePath = "assets/vehicles.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"Always evaluate and verify conditions are safe to dig and that personnel can enter, exit and work safely. 
 

Before excavation work begins you must:

    Identify and locate underground equipment via 811 /drawings. 
    Utilize spotters to prevent contact with identified lines and other objects. 
    Ensure a competent person approves any excavation prior to personnel entry.
    Protect personnel by sloping, shielding, benching or other appropriate methods. 
    Provide personnel with safe entry and egress.",
                FlippedTitle = "Perform Excavations Safely",
                ImagePath = "assets/excavate.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"Develop and communicate a work plan that identifies, evaluates and controls hazards. 
 

When preparing for any work you must:

    Develop scope of work, identify equipment involved and procedures to be followed.
    Perform only approved scope of work.
    Perform risk assessment with all personnel involved and mitigate hazards. 
    Obtain and comply with required permits.
    Utilize required critical PPE.
    Only perform tasks for which you are trained and qualified.

Every worker, every task, every task - Ask:

    What am I about to do? 
    How can someone get hurt? 
    What am I going to do about it? ",
                FlippedTitle = "Asses & Mitigate Hazards Before Working",
                ImagePath = "assets/preworkhazard.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"Hot work conducted on or near equipment containing combustibles or flammables must be carefully planned and executed. 
 

When performing high energy hot work (welding, cutting, grinding, open flame) you must:

    Control combustible or flammable materials in the vicinity. 
    Verify the area and the equipment are properly prepared, and controls are in place to prevent an ignition.
    Continually monitor the area for safe atmosphere.
    Assign a fire watch as required.
    Stop hot work if conditions change. ",
                FlippedTitle = "Properly Plan and Execute Hot Work",
                ImagePath = "assets/hotwork.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"All confined spaces require authorization prior to entry. A thorough evaluation process is necessary for personnel to enter and work safely. 
 

As a permitting authority, attendant or entrant you must:

    Prior to entry verify the atmosphere is safe by assessing the hazards, including atmospheric testing. 
    Control access - Entrants must be permitted for entry. 
    Continually monitor and adjust for changing conditions. 
    Evacuate the space if necessary or as directed by attendant. 
    Only perform a rescue if properly trained. Never put anyone in danger when performing a rescue.",
                FlippedTitle = "Work in Confined Spaces Safely",
                ImagePath = "assets/confinedspace.jpg"
            },
            new CardInformation()
            {
                FlippedContent = @"Any safety system bypass requires that equivalent interim safeguards are in place and effectively communicated.

Safety systems include pressure relief devices, emergency shutdown systems, fire and gas detection, fire suppression systems. 
 

When bypassing, disabling or otherwise compromising a safety system you must:

    Identify and provide equivalent interim safeguards.
    Obtain authorization and minimize the time the system will be disabled. 
    Communicate the changes and interim safeguards to affected personnel.
    Return system to normal operation promptly upon completion of work.",
                FlippedTitle = "Maintain Safety System Protection",
                ImagePath = "assets/systemprotect.jpg"
            }
        };
    }
}
