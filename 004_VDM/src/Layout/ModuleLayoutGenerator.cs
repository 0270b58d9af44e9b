/*
 * Computes a fixed layout for a model with at most one atomic component container and one module
 * container, and writes point lists into every mapping. It first sizes each container from the
 * number of ports it needs. It then places the atomic component top right and the module below and
 * left of it, and sizes the container group and the model to enclose both. Finally it routes each
 * category of mapping as polylines. Sizes must be set before positions, and positions before
 * routing, because the routing helpers read Size.Value and Position.Value. Running port Y offsets
 * are handed from one routing helper to the next so that ports on one container edge stack without
 * overlapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace ValreRex.VDM.Autosar.Layout
{
    /// <summary>
    /// Keeps no per-call state besides the spacing properties, so each GenerateModuleLayout call
    /// recomputes sizes, positions and points from scratch.
    /// </summary>
    public class ModuleLayoutGenerator
    {
        /// <summary>
        /// ArrowLength is not assigned here, so it stays 0 unless a caller sets it.
        /// BufferBetweenUnrelatedMappings is computed once as 4 * 7 = 28, so a later change to
        /// LineOffset does not update it.
        /// </summary>
        public ModuleLayoutGenerator(SizeCalculator sizeCalculator = null)
        {
            this.SizeCalculator = sizeCalculator ?? new SizeCalculator();

            this.PortWidth = 16;
            this.PortHeight = 16;
            this.LineOffset = 7;
            this.TitleHeight = 25;
            this.Padding = 50;

            this.BufferBetweenUnrelatedMappings = 4 * this.LineOffset;
        }

        private SizeCalculator SizeCalculator { get; }

        public double PortWidth { get; set; }

        public double PortHeight { get; set; }

        public double LineOffset { get; set; }

        public double ArrowLength { get; set; }

        public double TitleHeight { get; set; }

        public double Padding { get; set; }

        public double BufferBetweenUnrelatedMappings { get; set; }

        /// <summary>
        /// Vertical pitch between consecutive ports on one edge: 16 + 7 = 23 with the defaults.
        /// setPorts reserves exactly this height per port.
        /// </summary>
        private double PortHalfWay
        {
            get
            {
                return this.PortHeight + this.LineOffset;
            }
        }

        /// <summary>
        /// Distance from a container's top edge to its first port below the title: 8 + 7 + 25 = 40
        /// with the defaults.
        /// </summary>
        private double UpTextHalfWay
        {
            get
            {
                return (this.PortHeight / 2) + this.LineOffset + this.TitleHeight;
            }
        }

        /// <summary>
        /// Distance of the first port measured upward from a container's bottom edge, used for
        /// loops that run underneath it: 8 + 7 = 15.
        /// </summary>
        private double DownTextHalfWay
        {
            get
            {
                return (this.PortHeight / 2) + this.LineOffset;
            }
        }
        
        /// <summary>
        /// How far a line leaves a container edge before turning: 8 + 0 + 7 = 15 with the defaults.
        /// </summary>
        private double HorizontalLineOffset
        {
            get
            {
                return (this.PortWidth / 2) + this.ArrowLength + this.LineOffset;
            }
        }

        private double VerticalLineOffset
        {
            get
            {
                return this.LineOffset;
            }
        }

        public ModelViewModel GenerateModuleLayout(ModelViewModel modelViewModel)
        {
            var containerGroup = modelViewModel.ContainerGroupViewModel;
            var containers = modelViewModel.ContainerViewModels;
            // SingleOrDefault throws if more than one container qualifies, so the model may hold
            // at most one atomic component and one module; either may be missing.
            var atomicComponent = containers.SingleOrDefault(x => x.IsAtomicComponent());
            var module = containers.SingleOrDefault(x => x.Type == ContainerType.Module);
            var mappings = modelViewModel.MappingViewModels;
            var localAtomicMappings =
                mappings.Where(x => x.IsLocalAtomicMapping()).ToList();
            var providedAtomicMappings =
                mappings.Where(x => x.IsProvidedAtomicToAtomicMapping()).ToList();
            var atomicToModuleMappings =
                mappings.Where(x => x.IsAtomicToModuleMapping()).ToList();
            var atomicToNothingMappings =
                mappings.Where(x => x.IsAtomicToNothingMapping()).ToList();
            var providedParaMappings =
                mappings.Where(x => x.IsProvidedParaToAtomicMapping()).ToList();
            var localParaMappings =
                mappings.Where(x => x.IsLocalParaToAtomicMapping()).ToList();
            var paraMappings =
                mappings.Where(x => x.IsParaToModuleMapping()).ToList();
            var moduleToAtomicMappings =
                mappings.Where(x => x.IsModuleToAtomicMapping()).ToList();
            var nothingToAtomicMapping =
                mappings.Where(x => x.IsNothingToAtomicMapping()).ToList();
            
            var hasComponentContainer = atomicComponent != null;
            var hasParaContainer = module != null;

            // Sizing comes first because the position arithmetic below and every routing helper
            // read Size.Value.
            if (hasComponentContainer)
            {
                setupComponentMappingPoints(atomicComponent, mappings);
            }

            if (hasParaContainer)
            {
                setupParaMappingPoints(module, mappings);
            }

            // maxHeight is used as the horizontal gap between the module's right edge and the
            // atomic component's left edge. Example: 2 local atomic, 1 provided para and 1 local
            // para mappings give 5 * 7 + 16 + 0 + 2 * 28 = 107.
            var maxHeight = (localAtomicMappings.Count + providedParaMappings.Count + localParaMappings.Count + 1) *
                LineOffset + this.PortWidth + 2 * this.ArrowLength + 2 * this.BufferBetweenUnrelatedMappings;

            // Vertical gap below the atomic component, one LineOffset per local loop passing under
            // it plus one; 2 local mappings give 21.
            var mappingOffset = (localAtomicMappings.Count + 1) * this.LineOffset;

            // Room right of the atomic component for loops and outgoing lines; 3 provided and 1
            // local mapping give 4 * 7 + 16 + 0 + 50 = 94.
            var maxWidth = (Math.Max(providedAtomicMappings.Count, localAtomicMappings.Count) + 1) * this.LineOffset
             + this.PortWidth + 2 * this.ArrowLength + this.Padding;

            var parentPadding = this.Padding;

            var atomicSize = hasComponentContainer ? atomicComponent.Size.Value : new Size(0, 0);
            var paraSize = hasParaContainer ? module.Size.Value : new Size(0, 0);
            // Because paraX works out to width + atomicMappingLength, the Math.Max shift
            // guarantees paraX is at least paraMappingLength. Example: 2 provided mappings give
            // 79, while a module of width 0 with maxHeight 107 gives 157, so no shift is added.
            var paraMappingLength = (providedAtomicMappings.Count + 1) * this.LineOffset + this.PortWidth / 2 + this.ArrowLength + this.Padding;
            var atomicMappingLength = Padding + paraSize.Width + maxHeight;
            var width = Math.Max(0, paraMappingLength - atomicMappingLength);
            var offsetX = this.Padding + width;
            var paraX = offsetX + paraSize.Width + maxHeight;
            // Leaves Padding, the title band and one LineOffset per provided loop above the atomic
            // component, since those loops run over its top edge; 2 provided mappings give 50 + 25
            // + 21 = 96.
            var paraY = Padding + TitleHeight + (providedAtomicMappings.Count + 1) * LineOffset;

            // atomicY is the module's Y: the atomic component's bottom plus mappingOffset.
            var atomicY = paraY + atomicSize.Height + mappingOffset;

            // The atomic component takes paraX and paraY; the module takes offsetX and atomicY.
            if (hasComponentContainer)
            {
                atomicComponent.Position = new Point(paraX, paraY);
            }

            if (hasParaContainer)
            {
                module.Position = new Point(offsetX, atomicY);
            }

            // The group and model span from the origin to these extents, so x = 0 and maxRight
            // serve as the left and right borders where lines start or end.
            var maxRight =
                paraX +
                atomicSize.Width +
                maxWidth;

            var maxBottom =
                atomicY +
                paraSize.Height +
                parentPadding;

            containerGroup.Size = new Size(maxRight, maxBottom);

            modelViewModel.Size = new Size(maxRight, maxBottom);

            if (hasComponentContainer)
            {
                // Local loops count their ports upward from the bottom edge, so their returned
                // offset is ignored and does not touch the top-down counter.
                setLocalPortOffsetsForComponentContainer(atomicComponent, localAtomicMappings);

                // Each provided loop enters on the right and ends on the left at the same Y, so
                // the returned offset (40 + 23 per loop) is the next free slot on both edges.
                var portOffsetYAtomicComponent = setProvidedPortOffsetsForComponentContainer(atomicComponent, providedAtomicMappings);

                // Outgoing lines continue below the provided loops on the right edge; a line
                // matching a provided loop reuses that loop's port instead of taking a new slot.
                var portOffsetYAtomicComponentComplete = setPortOffsetsForComponentContainer(
                    atomicToModuleMappings, atomicComponent, containerGroup, providedAtomicMappings, portOffsetYAtomicComponent);

                // Target-less ports continue on the right after the outgoing lines; the offset
                // after them is not needed.
                setPortOffsetsForComponentContainer(
                    atomicToNothingMappings, atomicComponent, portOffsetYAtomicComponentComplete);

                // The left edge restarts from the offset after the provided loops, because left
                // and right slots are counted separately.
                portOffsetYAtomicComponent = setPortOffsetsForComponentContainer(
                    atomicComponent, containerGroup, moduleToAtomicMappings, portOffsetYAtomicComponent);

                // Source-less ports follow the incoming lines on the left edge, and para lines
                // follow those.
                portOffsetYAtomicComponent = setPortOffsetsForParaContainer(
                    atomicComponent, nothingToAtomicMapping, portOffsetYAtomicComponent);

                if (hasParaContainer)
                {
                    setPortOffsetsForComponentContainer(
                        atomicComponent,
                        module,
                        providedParaMappings,
                        localParaMappings,
                        portOffsetYAtomicComponent);
                }
            }

            if (hasParaContainer)
            {
                // With an atomic component present, unmatched para-to-module ports start at offset
                // 0 from the module's top edge; otherwise they start below the title at 40.
                var componentPortOffset = hasComponentContainer ? 0 : UpTextHalfWay;
                setPortOffsetsForComponentContainer(paraMappings, module, containerGroup, providedParaMappings, componentPortOffset);
            }


            return modelViewModel;
        }

        /// <summary>
        /// Sizes the component for the larger of its input and output port counts, since the two
        /// kinds sit on opposite edges.
        /// </summary>
        private void setupComponentMappingPoints(
            IContainerViewModel component, IEnumerable<IMappingViewModel> mappings)
        {
            var provided = mappings.Count(x => isInputMapping(x));
            var required = mappings.Count(x => isOutputMapping(x));

            var maxPortCount = Math.Max(provided, required);

            this.setPorts(component, maxPortCount);
        }

        /// <summary>
        /// Only local para and para-to-module mappings count toward the module's ports.
        /// </summary>
        private void setupParaMappingPoints(IContainerViewModel paraComponent, IEnumerable<IMappingViewModel> mappings)
        {
            var required = mappings.Count(x => isParaInputMapping(x));
            this.setPorts(paraComponent, required);
        }

        private static bool isOutputMapping(IMappingViewModel x)
        {
            return x.IsAtomicToModuleMapping() || x.IsLocalAtomicMapping() || x.IsAtomicToNothingMapping();
        }

        private static bool isInputMapping(IMappingViewModel x)
        {
            return x.GetTargetType().IsAtomicComponentType()
                || x.IsNothingToAtomicMapping();
        }

        private static bool isParaInputMapping(IMappingViewModel x)
        {
            return x.IsLocalParaToAtomicMapping() || x.IsParaToModuleMapping();
        }

        /// <summary>
        /// Height is title, one LineOffset, and one PortHalfWay per port, so 3 ports give 25 + 7 +
        /// 3 * 23 = 101. Width depends only on the container name.
        /// </summary>
        private void setPorts(IContainerViewModel container, int maxNumberOfPorts)
        {
            var heightOfAContainer = this.TitleHeight + this.LineOffset + maxNumberOfPorts * (this.PortHeight + this.LineOffset);
            var width = this.SizeCalculator.CalculateContainerWidth(container.Name);

            container.Size = new Size(width, heightOfAContainer);
        }

        /// <summary>
        /// Routes local loops underneath the component, starting from its bottom-right corner.
        /// </summary>
        private void setLocalPortOffsetsForComponentContainer(
            IContainerViewModel component, IEnumerable<IMappingViewModel> locals)
        {
            var width = component.Size.Value.Width;
            var height = component.Size.Value.Height;
            var enclosingRectBottomRightCorner = component.Position.Value.Plus(width, height);

            var placeInTopPart = false;

            this.setParaPortOffsetsForComponentContainer(locals, enclosingRectBottomRightCorner, width, placeInTopPart);
        }

        /// <summary>
        /// Routes provided loops over the top, starting from the top-right corner, and returns the
        /// next free top-down port offset.
        /// </summary>
        private double setProvidedPortOffsetsForComponentContainer(IContainerViewModel component, IEnumerable<IMappingViewModel> providedWrapAroundMappings)
        {
            var width = component.Size.Value.Width;
            var startCorner = component.Position.Value.Plus(width, 0);

            var placeInTopPart = true;

            return this.setParaPortOffsetsForComponentContainer(
                providedWrapAroundMappings, startCorner, width, placeInTopPart);
        }

        /// <summary>
        /// Turns each mapping into a six-point loop: out from the right edge, around the far side,
        /// back to the left edge at the same Y. Trace for the first top loop with defaults,
        /// component at (x, y) with width w: (x+w, y+40), (x+w+15, y+40), (x+w+15, y-7), (x-15,
        /// y-7), (x-15, y+40), (x, y+40).
        /// </summary>
        private double setParaPortOffsetsForComponentContainer(
            IEnumerable<IMappingViewModel> mappings,
            Point rightStartCorner,
            double componentWidth,
            bool placeInUpperPart)
        {

            // Changing sign for -1 means turning in all left/right/up/down (position and rendering) parameters.
            var sign = placeInUpperPart ? -1 : 1;
            var horizontalOffset = this.HorizontalLineOffset;
            var verticalOffset = this.VerticalLineOffset;
            var verticalPortOffset = placeInUpperPart ? this.UpTextHalfWay : this.DownTextHalfWay;

            foreach (var mapping in mappings)
            {
                var start = rightStartCorner.Plus(0, -sign * verticalPortOffset);
                var step1 = start.Plus(horizontalOffset, 0);
                var step2 = step1.Plus(0, sign * (verticalOffset + verticalPortOffset));
                var step3 = step2.Plus(-(componentWidth + 2 * horizontalOffset), 0);
                var step4 = step3.Plus(0, -sign * (verticalOffset + verticalPortOffset));
                var step5 = step4.Plus(horizontalOffset, 0);

                mapping.Points = new PointCollection
                {
                    start, step1, step2, step3, step4, step5
                };

                // Each later loop sits one LineOffset farther out and one PortHalfWay farther
                // along the edge, so nested loops do not cross. The second top loop starts at y+63
                // and clears the top at y-14.
                horizontalOffset += this.LineOffset;
                verticalPortOffset += this.PortHalfWay;
                verticalOffset += this.LineOffset;
            }

            // Returned after the last increment, so it points at the next free slot; with no
            // mappings it is the starting offset.
            return verticalPortOffset;
        }

        /// <summary>
        /// Draws two-point lines from the component's right edge to x equal to the third
        /// container's width. SingleOrDefault throws if more than one related mapping corresponds
        /// to the same mapping.
        /// </summary>
        private double setPortOffsetsForComponentContainer(
            IEnumerable<IMappingViewModel> providedMappings,
            IContainerViewModel component,
            IContainerViewModel module,
            IEnumerable<IMappingViewModel> relatedProvidedMappings,
            double portOffsetY)
        {
            var width = module.Size.Value.Width;
            var enclosingRectBottomRightCorner = component.Position.Value.X +
                component.Size.Value.Width;
            var enclosingRectTopRightCorner = new Point(enclosingRectBottomRightCorner, component.Position.Value.Y);

            foreach (var mapping in providedMappings)
            {
                var correspondingMapping = relatedProvidedMappings.SingleOrDefault(x => isCorrespondingMapping(x, mapping));

                if (correspondingMapping != null)
                {
                    // Starts from the matched mapping's first point, so both share one port and no
                    // new slot is used.
                    var correspondingPoint = correspondingMapping.Points.First().LeftMiddle();
                    var end = new Point(width, correspondingPoint.Y);

                    mapping.Points = new PointCollection
                    {
                        correspondingPoint, end
                    };
                }
                else
                {
                    var trianglePoint = enclosingRectTopRightCorner
                        .Plus(0, portOffsetY);

                    var end = new Point(width, trianglePoint.Y);

                    mapping.Points = new PointCollection
                    {
                        trianglePoint, end
                    };

                    // Only newly created ports advance the offset.
                    portOffsetY += this.PortHalfWay;
                }
            }

            return portOffsetY;
        }

        /// <summary>
        /// Gives each mapping a single point: a port on the component's right edge, one PortHalfWay
        /// apart.
        /// </summary>
        private double setPortOffsetsForComponentContainer(
            IEnumerable<IMappingViewModel> providedPortOnlyMappings, IContainerViewModel component, double portOffsetY)
        {
            var enclosingRectBottomRightCorner = component.Position.Value.X + component.Size.Value.Width;
            var enclosingRectTopRightCorner = new Point(enclosingRectBottomRightCorner, component.Position.Value.Y);

            foreach (var mapping in providedPortOnlyMappings)
            {
                var port = enclosingRectTopRightCorner
                        .Plus(0, portOffsetY);

                mapping.Points = new PointCollection
                    {
                        port
                    };

                portOffsetY += this.PortHalfWay;
            }

            return portOffsetY;
        }

        /// <summary>
        /// Draws incoming lines from the group's left border at x = 0 to stacked ports derived from
        /// the component position, and returns the next free offset.
        /// </summary>
        private double setPortOffsetsForComponentContainer(
            IContainerViewModel component, IContainerViewModel module, List<IMappingViewModel> requiredMappings, double portOffsetY)
        {
            var startCorner = component.Position.Value.LeftMiddle();

            foreach (var mapping in requiredMappings)
            {
                var end = startCorner
                    .Plus(0, portOffsetY);

                var start = new Point(0, end.Y);

                mapping.Points = new PointCollection
                {
                    start, end
                };

                portOffsetY += this.PortHalfWay;
            }

            return portOffsetY;
        }
        /// <summary>
        /// Gives each mapping a single port point on the component's left side, continuing the
        /// shared offset.
        /// </summary>
        private double setPortOffsetsForParaContainer(
            IContainerViewModel component, List<IMappingViewModel> requiredMappings, double portOffsetY)
        {
            var endCorner = component.Position.Value.LeftMiddle();

            foreach (var mapping in requiredMappings)
            {
                var port = endCorner
                    .Plus(0, portOffsetY);

                mapping.Points = new PointCollection
                {
                    port
                };

                portOffsetY += this.PortHalfWay;
            }


            return portOffsetY;
        }

        /// <summary>
        /// Local para lines are routed first, then provided ones. The buffer of 28 pushes the
        /// provided group's vertical segments away from the local group's. Module-side ports start
        /// below the module's title at 40.
        /// </summary>
        private void setPortOffsetsForComponentContainer(
            IContainerViewModel atomicComponent,
            IContainerViewModel paraComponent,
            List<IMappingViewModel> providedParaToAtomicMappings,
            List<IMappingViewModel> localParaToAtomicMappings,
            double portOffsetYAtomic)
        {
            var startCorner = paraComponent.Position.Value.Plus(paraComponent.Size.Value.Width, 0);
            var endCorner = atomicComponent.Position.Value.LeftMiddle();

            var portOffsetYPara = this.UpTextHalfWay;
            var lineOffsetX = HorizontalLineOffset;

            setPortOffsetsForComponentContainer(localParaToAtomicMappings,
                startCorner, endCorner, ref portOffsetYAtomic, ref portOffsetYPara, ref lineOffsetX);

            lineOffsetX += this.BufferBetweenUnrelatedMappings;
            setPortOffsetsForComponentContainer(providedParaToAtomicMappings,
                startCorner, endCorner, ref portOffsetYAtomic, ref portOffsetYPara, ref lineOffsetX);
        }

        /// <summary>
        /// The ref parameters carry the atomic port offset, module port offset and horizontal run
        /// into the next group's call. Example with defaults and module top-right (mx, my): the
        /// first line runs (mx, my+40), (mx+15, my+40), (mx+15, portY), port. The next line turns
        /// at mx+22.
        /// </summary>
        private void setPortOffsetsForComponentContainer(
            List<IMappingViewModel> paraToAtomicMappings,
            Point startCorner,
            Point endCorner,
            ref double portOffsetYAtomic,
            ref double portOffsetYPara,
            ref double lineOffsetX)
        {
            foreach (var mapping in paraToAtomicMappings)
            {
                var start = startCorner
                    .Plus(0, portOffsetYPara);

                var step1 = start
                    .Plus(lineOffsetX, 0);

                var end = endCorner
                    .Plus(0, portOffsetYAtomic);

                var step2 = new Point(step1.X, end.Y);

                mapping.Points = new PointCollection
                {
                    start, step1, step2, end
                };

                lineOffsetX += this.LineOffset;
                portOffsetYPara += this.PortHalfWay;
                portOffsetYAtomic += this.PortHalfWay;
            }
        }

        /// <summary>
        /// Two groups correspond when they hold equally many single mappings and each one in the
        /// first has a counterpart in the second. A group never corresponds to a single mapping.
        /// </summary>
        private bool isCorrespondingMapping(IMappingViewModel viewModel1, IMappingViewModel viewModel2)
        {
            if (viewModel1.IsGroup && viewModel2.IsGroup)
            {
                var mappingGroup1 = ((MappingGroupViewModel)viewModel1).EncapsulatedObject;
                var mappingGroup2 = ((MappingGroupViewModel)viewModel2).EncapsulatedObject;

                if (mappingGroup1.SingleMappings.Count != mappingGroup2.SingleMappings.Count)
                    return false;

                foreach (var singleMapping in mappingGroup1.SingleMappings)
                {
                    if (!mappingGroup2.SingleMappings.Any(x => this.isCorrespondingMapping(x, singleMapping)))
                        return false;
                }

                return true;
            }
            else if (!viewModel1.IsGroup && !viewModel2.IsGroup)
            {
                var singleMapping1 = ((SingleMappingViewModel)viewModel1).EncapsulatedObject;
                var singleMapping2 = ((SingleMappingViewModel)viewModel2).EncapsulatedObject;

                return this.isCorrespondingMapping(singleMapping1, singleMapping2);
            }

            return false;
        }

        /// <summary>
        /// Identity, not equality: mappings correspond only when they reference the same Output
        /// object.
        /// </summary>
        private bool isCorrespondingMapping(ISingleMapping mapping1, ISingleMapping mapping2)
        {
            return ReferenceEquals(mapping1.Output, mapping2.Output);
        }
    }
}
